/*
 * A Panel that carries a Next button caption and two events, which the wizard raises through
 * internal methods when Next leaves or enters the page.
 */
using System.Windows.Forms;

namespace Gui.Wizard
{
    /// <summary>
    /// ウィザードの一枚のページです。
    /// </summary>
    public class WizardPage : Panel
    {
        /// <summary>
        /// 「次へ」で、このページを表示する前に発生します。
        /// </summary>
        public event PageEventHandler ShowFromNext;

        /// <summary>
        /// 「次へ」で、このページを閉じる前に発生します。
        /// </summary>
        public event PageEventHandler CloseFromNext;

        /// <summary>
        /// このページを表示している間の「次へ」ボタンの文字列です。
        /// </summary>
        public string NextText { get; set; }

        internal void OnShowFromNext(PageEventArgs e)
        {
            // With no handler attached this does nothing; the page itself is passed as sender,
            // which MainForm's checks cast back to hold the wizard here.
            ShowFromNext?.Invoke(this, e);
        }

        internal void OnCloseFromNext(PageEventArgs e)
        {
            CloseFromNext?.Invoke(this, e);
        }
    }
}
