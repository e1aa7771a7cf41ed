/*
 * Drives MainForm end to end without showing it: tests set its internal controls, press Next
 * through every page and read the script file written to a fresh temp folder.
 */
using System.IO;
using System.Linq;
using System.Text;
using LogOffScriptBuilder;
using Xunit;

public class MainFormTests
{
    /// <summary>出力先に新しい一時フォルダを入れ、完了ページまで「次へ」を押します。</summary>
    private static string Finish(MainForm form)
    {
        // A new random folder passes the folder check and holds no LogOff file, so the overwrite
        // prompt never appears.
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        form.folderText.Text = folder;
        // Eight Next presses move from the start page across nine pages to the complete page,
        // writing the file on leaving confirm.
        for (int i = 0; i < 8; i++) form.wizard.Next();
        return folder;
    }

    [Fact]
    public void BatRunWritesTheServerAndAccount()
    {
        using (MainForm form = new MainForm())
        {
            form.primaryText.Text = "srv1";
            form.dcCheck.Checked = true;
            form.netUseCheck.Checked = true;
            form.accountText.Text = "user1";
            form.passwdText.Text = "pw";
            string folder = Finish(form);
            Assert.Equal("net use * /delete /y\n" + @"net use ""\\srv1"" ""pw"" /user:""user1""" + "\n", File.ReadAllText(Path.Combine(folder, "LogOff.bat")));
        }
    }

    [Fact]
    public void RegRunWithEncodeWritesUtf16()
    {
        using (MainForm form = new MainForm())
        {
            form.regRadio.Checked = true;
            form.secondaryText.Text = "srv2";
            form.encodeCheck.Checked = true;
            string folder = Finish(form);
            byte[] bytes = File.ReadAllBytes(Path.Combine(folder, "LogOff.reg"));
            // FF FE is the UTF-16 little-endian byte order mark that Encoding.Unicode writes.
            Assert.Equal(new byte[] { 0xFF, 0xFE }, bytes.Take(2));
            Assert.Contains(@"""ServerName2""=""srv2""", Encoding.Unicode.GetString(bytes));
        }
    }
}
