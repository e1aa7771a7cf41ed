namespace LogOffScriptBuilder.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LogOffScriptBuilder.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AccountSetting {
            get {
                return ResourceManager.GetString("AccountSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon ApplicationIcon {
            get {
                object obj = ResourceManager.GetObject("ApplicationIcon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static string CheckChengesRegistry {
            get {
                return ResourceManager.GetString("CheckChengesRegistry", resourceCulture);
            }
        }
        
        internal static string CheckOverwrite {
            get {
                return ResourceManager.GetString("CheckOverwrite", resourceCulture);
            }
        }
        
        internal static string CompleteButton {
            get {
                return ResourceManager.GetString("CompleteButton", resourceCulture);
            }
        }
        
        internal static string CompleteChanges {
            get {
                return ResourceManager.GetString("CompleteChanges", resourceCulture);
            }
        }
        
        internal static string CompleteCreation {
            get {
                return ResourceManager.GetString("CompleteCreation", resourceCulture);
            }
        }
        
        internal static string Confirm {
            get {
                return ResourceManager.GetString("Confirm", resourceCulture);
            }
        }
        
        internal static string CreateFollowingScript {
            get {
                return ResourceManager.GetString("CreateFollowingScript", resourceCulture);
            }
        }
        
        internal static string CreateLogoffScript {
            get {
                return ResourceManager.GetString("CreateLogoffScript", resourceCulture);
            }
        }
        
        internal static string DestinationServer {
            get {
                return ResourceManager.GetString("DestinationServer", resourceCulture);
            }
        }
        
        internal static string Encode {
            get {
                return ResourceManager.GetString("Encode", resourceCulture);
            }
        }
        
        internal static string EncodeScript {
            get {
                return ResourceManager.GetString("EncodeScript", resourceCulture);
            }
        }
        
        internal static string EnterAccount {
            get {
                return ResourceManager.GetString("EnterAccount", resourceCulture);
            }
        }
        
        internal static string FailEncode {
            get {
                return ResourceManager.GetString("FailEncode", resourceCulture);
            }
        }
        
        internal static string FailLoadExe {
            get {
                return ResourceManager.GetString("FailLoadExe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap icon_alart2 {
            get {
                object obj = ResourceManager.GetObject("icon_alart2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap information {
            get {
                object obj = ResourceManager.GetObject("information", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string LogoffScriptWizard {
            get {
                return ResourceManager.GetString("LogoffScriptWizard", resourceCulture);
            }
        }
        
        internal static string LogType {
            get {
                return ResourceManager.GetString("LogType", resourceCulture);
            }
        }
        
        internal static string NextButton {
            get {
                return ResourceManager.GetString("NextButton", resourceCulture);
            }
        }
        
        internal static string NoneSpecified {
            get {
                return ResourceManager.GetString("NoneSpecified", resourceCulture);
            }
        }
        
        internal static string Primary {
            get {
                return ResourceManager.GetString("Primary", resourceCulture);
            }
        }
        
        internal static string ScriptType {
            get {
                return ResourceManager.GetString("ScriptType", resourceCulture);
            }
        }
        
        internal static string Secondary {
            get {
                return ResourceManager.GetString("Secondary", resourceCulture);
            }
        }
        
        internal static string SelectDestinationFolder {
            get {
                return ResourceManager.GetString("SelectDestinationFolder", resourceCulture);
            }
        }
        
        internal static string SelectOrNotEencode {
            get {
                return ResourceManager.GetString("SelectOrNotEencode", resourceCulture);
            }
        }
        
        internal static string SelectScriptType {
            get {
                return ResourceManager.GetString("SelectScriptType", resourceCulture);
            }
        }
        
        internal static string SpecificationAccount {
            get {
                return ResourceManager.GetString("SpecificationAccount", resourceCulture);
            }
        }
        
        internal static string SpecifyDestinationSvr {
            get {
                return ResourceManager.GetString("SpecifyDestinationSvr", resourceCulture);
            }
        }
        
        internal static string SpecifyDestinationSvrName {
            get {
                return ResourceManager.GetString("SpecifyDestinationSvrName", resourceCulture);
            }
        }
        
        internal static string StartWizard {
            get {
                return ResourceManager.GetString("StartWizard", resourceCulture);
            }
        }
        
        internal static string SupportLog {
            get {
                return ResourceManager.GetString("SupportLog", resourceCulture);
            }
        }
        
        internal static string Templete {
            get {
                return ResourceManager.GetString("Templete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap WizardheaderImg {
            get {
                object obj = ResourceManager.GetObject("WizardheaderImg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap WizardImg {
            get {
                object obj = ResourceManager.GetObject("WizardImg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string WriteMessage {
            get {
                return ResourceManager.GetString("WriteMessage", resourceCulture);
            }
        }
        
        internal static string WriteSupportLogInfo {
            get {
                return ResourceManager.GetString("WriteSupportLogInfo", resourceCulture);
            }
        }
        
        internal static string WriteSupportLogSelect {
            get {
                return ResourceManager.GetString("WriteSupportLogSelect", resourceCulture);
            }
        }
    }
}
