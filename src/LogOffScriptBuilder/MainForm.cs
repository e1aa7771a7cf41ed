/*
 * Builds a nine-page wizard that collects logoff script settings, renders a template and writes
 * the result to a chosen folder. CloseFromNext handlers validate each page and, on failure, set
 * the event's Page back to the sender so the wizard stays put. Entering the confirm page copies
 * every control value into the shared param and renders the preview. Leaving it writes that same
 * text to disk, so the preview must be rendered before the file is written. The complete page then
 * reads param.logTypeName to pick its wording.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Gui.Wizard;
using LogOffScriptBuilder.Properties;

namespace LogOffScriptBuilder
{
    /// <summary>
    /// ログオフスクリプトの設定を尋ね、テンプレートからスクリプトを書き出すウィザード画面です。
    /// </summary>
    class MainForm : Form
    {
        private readonly Params param = new Params();
        /// <summary>
        /// These controls are internal so MainFormTests can fill them and call wizard.Next
        /// directly.
        /// </summary>
        internal readonly Wizard wizard = new Wizard { Dock = DockStyle.Fill };
        /// <summary>
        /// bat is the default; both radios land in one FlowLayoutPanel, so checking one clears the
        /// other.
        /// </summary>
        internal readonly RadioButton batRadio = new RadioButton { Text = "bat", Checked = true };
        internal readonly RadioButton regRadio = new RadioButton { Text = "reg" };
        internal readonly TextBox primaryText = new TextBox(), secondaryText = new TextBox(), accountText = new TextBox(),
            passwdText = new TextBox { UseSystemPasswordChar = true }, folderText = new TextBox();
        private readonly TextBox messageText = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Height = 140 };
        internal readonly CheckBox dcCheck = new CheckBox { Text = "ネットワークドライブを切断する" };
        internal readonly CheckBox netUseCheck = new CheckBox { Text = "net use を使用する" };
        internal readonly CheckBox logCheck = new CheckBox { Text = Resources.WriteSupportLogSelect };
        internal readonly CheckBox encodeCheck = new CheckBox { Text = Resources.EncodeScript };
        /// <summary>
        /// Left empty here; the complete page's ShowFromNext fills them from param.
        /// </summary>
        private readonly Label completeTitle = Caption(""), completeText = Caption("");

        public MainForm()
        {
            Text = Resources.LogoffScriptWizard;
            Icon = Resources.ApplicationIcon;
            ClientSize = new Size(500, 380);
            Controls.Add(wizard);
            Button browseButton = new Button { Text = "..." };
            browseButton.Click += (sender, e) =>
            {
                // The dialog opens at the typed path and changes folderText only when the user
                // confirms with OK.
                using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = folderText.Text })
                    if (dialog.ShowDialog(this) == DialogResult.OK) folderText.Text = dialog.SelectedPath;
            };

            // Pages are added in display order: start, type, server, account, log, encode, folder,
            // confirm, complete; the tests' eight Next presses depend on this count.
            AddPage(null, new PictureBox { Image = Resources.WizardImg, SizeMode = PictureBoxSizeMode.AutoSize }, Caption(Resources.StartWizard));
            AddPage(Caption(Resources.SelectScriptType), Caption(Resources.ScriptType), Caption(Resources.LogType), batRadio, regRadio);
            WizardPage server = AddPage(Caption(Resources.DestinationServer), Caption(Resources.SpecifyDestinationSvr),
                Caption(Resources.Primary), primaryText, Caption(Resources.Secondary), secondaryText, dcCheck);
            WizardPage account = AddPage(Caption(Resources.AccountSetting), Caption(Resources.SpecificationAccount),
                netUseCheck, Caption("アカウント"), accountText, Caption("パスワード"), passwdText);
            AddPage(Caption(Resources.SupportLog), Caption(Resources.WriteSupportLogInfo), new PictureBox { Image = Resources.information, SizeMode = PictureBoxSizeMode.AutoSize }, logCheck);
            AddPage(Caption(Resources.Encode), Caption(Resources.SelectOrNotEencode), new PictureBox { Image = Resources.icon_alart2, SizeMode = PictureBoxSizeMode.AutoSize }, encodeCheck);
            WizardPage folder = AddPage(Caption(Resources.SelectDestinationFolder), folderText, browseButton);
            WizardPage confirm = AddPage(Caption(Resources.Confirm), Caption(Resources.CreateFollowingScript), Caption(Resources.WriteMessage), messageText);
            WizardPage complete = AddPage(completeTitle, completeText);
            confirm.NextText = Resources.CreateLogoffScript;
            complete.NextText = Resources.CompleteButton;

            // Blocks only when disconnect is ticked with no primary server; the secondary server
            // is never required.
            server.CloseFromNext += (sender, e) =>
                Check(sender, e, dcCheck.Checked && primaryText.Text.Length == 0, Resources.SpecifyDestinationSvrName);
            account.CloseFromNext += (sender, e) =>
                Check(sender, e, netUseCheck.Checked && accountText.Text.Length == 0, Resources.EnterAccount);
            // An empty or missing path fails Directory.Exists, keeping the wizard on the folder
            // page.
            folder.CloseFromNext += (sender, e) =>
                Check(sender, e, !Directory.Exists(folderText.Text), Resources.SelectDestinationFolder);
            // Rebuilds param and the preview each time confirm is entered via Next, so values
            // edited after going back are picked up before WriteScript runs.
            confirm.ShowFromNext += (sender, e) => CreateMessage();
            confirm.CloseFromNext += WriteScript;
            complete.ShowFromNext += (sender, e) =>
            {
                completeTitle.Text = param.logTypeName == "bat" ? Resources.CompleteCreation : Resources.CompleteChanges;
                completeText.Text = param.logTypeName == "bat" ? "" : Resources.CheckChengesRegistry;
            };
        }

        private static Label Caption(string text)
        {
            // Width 460 with height 0 lets the auto-sized label wrap at 460 pixels while growing
            // in height as needed.
            return new Label { Text = text, AutoSize = true, MaximumSize = new Size(460, 0) };
        }

        /// <summary>
        /// title を WizardheaderImg の見出しに、controls を上から順に並べたページを追加します。
        /// title が null のページには見出しを付けません。
        /// </summary>
        private WizardPage AddPage(Label title, params Control[] controls)
        {
            WizardPage page = new WizardPage { NextText = Resources.NextButton };
            FlowLayoutPanel body = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(12) };
            foreach (Control control in controls)
            {
                // Text boxes get a fixed width, picture boxes keep their own size mode, and every
                // other control sizes to its content.
                if (control is TextBox) control.Width = 440;
                else if (!(control is PictureBox)) control.AutoSize = true;
            }
            body.Controls.AddRange(controls);
            page.Controls.Add(body);
            // The header is added after the body so docking places the Top header first and the
            // Fill body takes the space below it.
            if (title != null)
            {
                Panel header = new Panel { Dock = DockStyle.Top, Height = 56, BackgroundImage = Resources.WizardheaderImg, BackgroundImageLayout = ImageLayout.Stretch };
                title.Font = new Font(Font, FontStyle.Bold);
                title.Location = new Point(12, 20);
                header.Controls.Add(title);
                page.Controls.Add(header);
            }
            wizard.AddPage(page);
            return page;
        }

        /// <summary>
        /// failed のときは message を表示して、ウィザードをこのページに留めます。
        /// </summary>
        private void Check(object sender, PageEventArgs e, bool failed, string message)
        {
            if (!failed) return;
            MessageBox.Show(this, message, Text);
            // Setting Page to the sender cancels the move; sender is the page whose CloseFromNext
            // raised the event.
            e.Page = (WizardPage)sender;
        }

        /// <summary>
        /// 画面の値を Params に詰め、テンプレートを CreateArg で実行した結果を WriteMessage に入れて表示します。
        /// </summary>
        private void CreateMessage()
        {
            // logTypeName is both the output file extension and the switch for the complete page's
            // wording.
            param.logTypeName = batRadio.Checked ? "bat" : "reg";
            param.ServerName1 = primaryText.Text;
            param.ServerName2 = secondaryText.Text;
            param.IsWriteDC = dcCheck.Checked;
            param.IsUseNetUse = netUseCheck.Checked;
            param.AccountName = accountText.Text;
            param.Passwd = passwdText.Text;
            param.IsWriteLocalLog = logCheck.Checked;
            param.IsEncript = encodeCheck.Checked;
            StringWriter writer = new StringWriter();
            // Compile returns a delegate that renders into writer from the argument CreateArg
            // builds.
            ConvertTemplate.Compile(Resources.Templete)(writer, param.CreateArg());
            param.WriteMessage = writer.ToString();
            // The template emits \n line breaks, which a TextBox shows only when split into Lines;
            // a trailing \n adds a blank last line.
            messageText.Lines = param.WriteMessage.Split('\n');
        }

        /// <summary>
        /// WriteMessage を出力先フォルダの LogOff.bat か LogOff.reg に書き、指定があれば UTF-16 に encode します。
        /// </summary>
        private void WriteScript(object sender, PageEventArgs e)
        {
            string path = Path.Combine(folderText.Text, "LogOff." + param.logTypeName);
            // If the LogOff file already exists and the user answers No, nothing is written and
            // the wizard stays on confirm.
            if (File.Exists(path) && MessageBox.Show(this, Resources.CheckOverwrite, Text, MessageBoxButtons.YesNo) == DialogResult.No)
            {
                e.Page = (WizardPage)sender;
                return;
            }
            try
            {
                File.WriteAllText(path, param.WriteMessage);
                // The first write uses the default UTF-8 encoding; when encoding is chosen, the
                // file is read back and rewritten as UTF-16 with a byte order mark.
                if (param.IsEncript) File.WriteAllText(path, File.ReadAllText(path), Encoding.Unicode);
            }
            catch (Exception)
            {
                // A failure in either write shows FailEncode and keeps confirm, so the complete
                // page is not shown.
                Check(sender, e, true, Resources.FailEncode);
            }
        }
    }
}
