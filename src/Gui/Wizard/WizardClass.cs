using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel.Design;

namespace Gui.Wizard
{
    /// <summary>
    /// ページイベントを処理するハンドラです。
    /// </summary>
    public delegate void PageEventHandler(object sender, PageEventArgs e);
}
