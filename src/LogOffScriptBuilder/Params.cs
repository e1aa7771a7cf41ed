using System;
using System.Collections.Generic;

namespace LogOffScriptBuilder
{
    class Params
    {
        private string serverName1;

        /// <summary>
        /// ネットワークドライブを切断するか
        /// </summary>
        public bool IsWriteDC { get; set; }

        /// <summary>
        /// サーバ１ の名前
        /// </summary>
        public string ServerName1
        {
            // Same rule as AccountName: the name reaches templates only when IsWriteDC is set,
            // otherwise empty.
            get { return IsWriteDC ? serverName1 : String.Empty; }
            set { serverName1 = value; }
        }

        /// <summary>
        /// VBSに渡す Escape済みのサーバ１名
        /// </summary>
        public string VbsServerName1
        {
            // Doubles each quote for a VBScript string literal, e.g. ab"c becomes ab""c; a null
            // name throws here.
            get { return this.ServerName1.Replace("\"", "\"\""); }
        }

        /// <summary>
        /// サーバ2 の名前
        /// </summary>
        public string ServerName2 { get; set; }

        /// <summary>
        /// VBSに渡す Escape済みのサーバ2名
        /// </summary>
        public string VbsServerName2
        {
            // 強引にエスケープ
            get { return this.ServerName2.Replace("\"", "\"\""); }
        }


        /// <summary>
        /// 指定したサーバ名に net use を使うか？
        /// </summary>
        public bool IsUseNetUse { get; set; }

        private string accountName;
        /// <summary>
        /// ユーザ名
        /// </summary>
        public string AccountName
        {
            // Account is exposed only while IsUseNetUse is true, otherwise empty, so templates
            // need no flag check.
            get { return IsUseNetUse ? accountName : String.Empty; }
            set { accountName = value; }
        }

        /// <summary>
        /// VBSに渡す Escape済みのユーザ名
        /// </summary>
        public string VbsAccountName
        {
            get { return this.AccountName.Replace("\"", "\"\""); }
        }

        private string passwd;
        /// <summary>
        /// パスワード
        /// </summary>
        public string Passwd
        {
            // Same rule as AccountName: the password reaches templates only when IsUseNetUse is
            // set.
            get { return IsUseNetUse ? passwd : String.Empty; }
            set { passwd = value; }
        }

        /// <summary>
        /// VBSに渡す Escape済みのパスワード
        /// </summary>
        public string VbsPasswd
        {
            get { return this.Passwd.Replace("\"", "\"\""); }
        }

        /// <summary>
        /// レジストリ設定のファイルを出力した後に encode するか
        /// </summary>
        public bool IsEncript { get; set; }

        /// <summary>
        /// 出力結果をログに出力するか
        /// </summary>
        public bool IsWriteLocalLog { get; set; }

        /// <summary>
        /// テンプレート を読み込んだ結果の文字列
        /// </summary>
        public string WriteMessage { get; set; }

        /// <summary>
        /// ログオフスクリプトのタイプ （bat/reg）
        /// </summary>
        public string logTypeName { get; set; }

        /// <summary>
        /// プロパティの情報を取得し、diction型につめて渡す。
        /// </summary>
        /// <returns></returns>
        public Dictionary<object, object> CreateArg()
        {
            Dictionary<object, object> args = new Dictionary<object, object>();
            // Reads every public property by reflection, so new properties reach templates
            // automatically; getters run here, so a null server name makes the Vbs getters throw.
            foreach (System.Reflection.PropertyInfo p in typeof(Params).GetProperties())
            {
                // Keys are property names; masked getters hand their empty values to templates.
                args[p.Name] = p.GetValue(this, null);
            }
            return args;
        }


    }
}
