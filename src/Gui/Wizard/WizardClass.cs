/*
 * Shows one page at a time, with back, next and cancel buttons in a panel docked at the bottom.
 * Pages fill the control and are kept in adding order. ShowPage is the one place that sets Page,
 * hides every other page, enables Back past the first page and copies the page's NextText onto the
 * next button. Next lets the current page redirect navigation through PageEventArgs before the
 * target is shown.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel.Design;

namespace Gui.Wizard
{
    /// <summary>
    /// ページイベントを処理するハンドラです。
    /// </summary>
    public delegate void PageEventHandler(object sender, PageEventArgs e);

    /// <summary>
    /// ページを一枚ずつ表示し、戻る・次へ・キャンセルのボタンで移動するウィザードです。
    /// </summary>
    public class Wizard : UserControl
    {
        private readonly List<WizardPage> pages = new List<WizardPage>();
        private readonly Button backButton = new Button { Text = "< 戻る" };
        private readonly Button nextButton = new Button { AutoSize = true };
        private readonly Button cancelButton = new Button { Text = "キャンセル" };

        public Wizard()
        {
            backButton.Click += (sender, e) => Back();
            nextButton.Click += (sender, e) => Next();
            cancelButton.Click += (sender, e) => FindForm().Close();
            // With right-to-left flow the first control added sits at the right edge, so the
            // buttons read back, next, cancel from left to right.
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { cancelButton, nextButton, backButton });
            Controls.Add(buttons);
        }

        /// <summary>
        /// 表示中のページです。
        /// </summary>
        public WizardPage Page { get; private set; }

        /// <summary>
        /// ページを最後に追加します。最初に追加したページを表示します。
        /// </summary>
        public void AddPage(WizardPage page)
        {
            page.Dock = DockStyle.Fill;
            pages.Add(page);
            Controls.Add(page);
            // Bringing the Fill page to the front makes it take only the space left by the bottom
            // button panel instead of lying under it.
            page.BringToFront();
            // The first page added becomes current; later additions keep the current page but
            // rerun ShowPage so the new page is hidden.
            ShowPage(Page ?? page);
        }

        /// <summary>
        /// 前のページを表示します。
        /// </summary>
        public void Back()
        {
            // When no page is shown, IndexOf gives -1, and on the first page it gives 0; in both
            // cases nothing happens.
            int index = pages.IndexOf(Page);
            if (index > 0) ShowPage(pages[index - 1]);
        }

        /// <summary>
        /// 表示中のページの CloseFromNext、次のページの ShowFromNext を起こし、その後で引数が指すページを表示します。
        /// 最後のページではフォームを閉じます。
        /// </summary>
        public void Next()
        {
            // With three pages and the third shown, index becomes 3, which equals Count, so the
            // form closes.
            int index = pages.IndexOf(Page) + 1;
            if (index == pages.Count)
            {
                FindForm().Close();
                return;
            }
            PageEventArgs e = new PageEventArgs(pages[index], index);
            Page.OnCloseFromNext(e);
            // If a handler points e.Page back at the current page, it stays shown and no show
            // event is raised.
            if (e.Page != Page) e.Page.OnShowFromNext(e);
            ShowPage(e.Page);
        }

        private void ShowPage(WizardPage page)
        {
            Page = page;
            foreach (WizardPage p in pages) p.Visible = p == page;
            backButton.Enabled = pages.IndexOf(page) > 0;
            nextButton.Text = page.NextText;
        }
    }
}
