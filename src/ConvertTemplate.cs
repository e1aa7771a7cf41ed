/*
 * Turns a template string into a delegate by generating C# source for a static Run method,
 * compiling it in memory and binding the result. Text outside <% %> becomes verbatim-string
 * writes, <%= %> writes its expression, and other blocks are pasted in as statements. Generated
 * code reaches the output as tw and the data as args.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.CSharp;

internal delegate void ConvertTemplateDelegate(System.IO.TextWriter tw,
    System.Collections.Generic.Dictionary<object, object> args);

/// <summary>
/// テンプレートの文字列を ConvertTemplateDelegate に変換します。
/// </summary>
internal static class ConvertTemplate
{
    /// <summary>
    /// &lt;% %&gt; の外はそのまま、&lt;%= 式 %&gt; は式の値を書き、&lt;% コード %&gt; はその場で実行する C# として
    /// テンプレートをコンパイルします。コンパイルできないときはコンパイラのメッセージで例外を投げます。
    /// </summary>
    public static ConvertTemplateDelegate Compile(string template)
    {
        StringBuilder code = new StringBuilder("public static class GeneratedTemplate { public static void Run("
            + "System.IO.TextWriter tw, System.Collections.Generic.Dictionary<object, object> args) {\n");
        // Split は捕捉した <% %> の中身を奇数番目に返す
        string[] parts = Regex.Split(template, "<%(.*?)%>", RegexOptions.Singleline);
        for (int i = 0; i < parts.Length; i++)
        {
            // Even parts are literal text; for "a<%=x%>b" the parts are "a", "=x", "b". Doubling
            // quotes keeps text inside the verbatim string, so say "hi" is emitted as say ""hi"".
            if (i % 2 == 0)
                code.AppendLine("tw.Write(@\"" + parts[i].Replace("\"", "\"\"") + "\");");
            else if (parts[i].StartsWith("="))
                code.AppendLine("tw.Write(" + parts[i].Substring(1) + ");");
            else
                code.AppendLine(parts[i]);
        }
        // Closes the Run method body and then the GeneratedTemplate class.
        code.Append("}}");

        CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromSource(
            new CompilerParameters { GenerateInMemory = true }, code.ToString());
        if (results.Errors.HasErrors)
        {
            StringBuilder messages = new StringBuilder();
            foreach (CompilerError error in results.Errors)
                messages.AppendLine(error.ToString());
            throw new InvalidOperationException(messages.ToString());
        }
        return (ConvertTemplateDelegate)Delegate.CreateDelegate(typeof(ConvertTemplateDelegate),
            results.CompiledAssembly.GetType("GeneratedTemplate").GetMethod("Run"));
    }
}
