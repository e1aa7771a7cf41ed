/*
 * Checks the text the script template renders for given Params, using the same Compile-then-invoke
 * pipeline as MainForm.CreateMessage, and the failure of a template that does not compile.
 */
using System;
using System.IO;
using LogOffScriptBuilder;
using LogOffScriptBuilder.Properties;
using Xunit;

public class ConvertTemplateTests
{
    /// <summary>
    /// Suffix expected on every bat line when IsWriteLocalLog is set, appending both output streams
    /// to a log under %TEMP%.
    /// </summary>
    private const string Log = @" >> ""%TEMP%\LogOff.log"" 2>&1";

    private static string Run(Params param)
    {
        StringWriter writer = new StringWriter();
        ConvertTemplate.Compile(Resources.Templete)(writer, param.CreateArg());
        return writer.ToString();
    }

    [Fact]
    public void BatConnectsEachServerWithTheAccountAndLog()
    {
        Params param = new Params { logTypeName = "bat", ServerName1 = "srv1", ServerName2 = "srv2", IsWriteDC = true,
            IsUseNetUse = true, AccountName = @"dom\us""er", Passwd = @"p""w", IsWriteLocalLog = true };
        // Quotes inside the account and password are doubled, so p"w becomes "p""w", and the
        // wildcard delete line comes first.
        Assert.Equal("net use * /delete /y" + Log + "\n" + @"net use ""\\srv1"" ""p""""w"" /user:""dom\us""""er""" + Log + "\n"
            + @"net use ""\\srv2"" ""p""""w"" /user:""dom\us""""er""" + Log + "\n", Run(param));
    }

    [Fact]
    public void BatWithoutDisconnectDropsThePrimaryServer()
    {
        Params param = new Params { logTypeName = "bat", ServerName1 = "srv1", ServerName2 = "srv2",
            AccountName = "user", Passwd = "pw" };
        // With IsWriteDC and IsUseNetUse off, only the secondary server line remains, with no
        // credentials and no log suffix.
        Assert.Equal(@"net use ""\\srv2""" + "\n", Run(param));
    }

    [Fact]
    public void RegHoldsTheSettingsAsValues()
    {
        Params param = new Params { logTypeName = "reg", ServerName1 = "srv1", ServerName2 = "", IsWriteDC = true,
            IsUseNetUse = true, AccountName = @"dom\user", Passwd = @"p""w", IsWriteLocalLog = true };
        // Backslashes and quotes use reg escapes, flags become dword:00000001, and an empty
        // secondary still yields an empty string value; Replace turns the literal's line endings
        // into the \n the template emits.
        Assert.Equal(@"Windows Registry Editor Version 5.00

[HKEY_CURRENT_USER\Software\LogOffScriptBuilder]
""ServerName1""=""srv1""
""ServerName2""=""""
""AccountName""=""dom\\user""
""Passwd""=""p\""w""
""IsWriteDC""=dword:00000001
""IsUseNetUse""=dword:00000001
""IsWriteLocalLog""=dword:00000001
".Replace("\r\n", "\n"), Run(param));
    }

    [Fact]
    public void TemplateThatDoesNotCompileThrows()
    {
        Assert.Throws<InvalidOperationException>(() => ConvertTemplate.Compile("<% if ( %>"));
    }
}
