/*
 * Carries the target page through the wizard's Next events, so a handler can hold the wizard on
 * its current page by replacing Page.
 */
using System;

namespace Gui.Wizard
{
    /// <summary>
    /// ウィザードがこれから表示するページと、その番号を渡します。
    /// </summary>
    public class PageEventArgs : EventArgs
    {
        public PageEventArgs(WizardPage page, int pageIndex)
        {
            Page = page;
            // PageIndex has no setter, so it still names the original target after a handler
            // replaces Page.
            PageIndex = pageIndex;
        }

        /// <summary>
        /// 表示するページです。表示中のページを設定すると、ウィザードはそのページに留まります。
        /// </summary>
        public WizardPage Page { get; set; }

        /// <summary>
        /// 表示するページの番号です。
        /// </summary>
        public int PageIndex { get; }
    }
}
