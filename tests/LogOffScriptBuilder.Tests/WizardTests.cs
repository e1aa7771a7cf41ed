/*
 * Pins down the Wizard's Next and Back behavior with three bare pages and handlers that record the
 * order of events.
 */
using System.Collections.Generic;
using Gui.Wizard;
using Xunit;

public class WizardTests
{
    [Fact]
    public void NextRaisesCloseThenShowAndStopsWhereAHandlerKeepsThePage()
    {
        WizardPage[] pages = { new WizardPage(), new WizardPage(), new WizardPage() };
        Wizard wizard = new Wizard();
        foreach (WizardPage page in pages) wizard.AddPage(page);
        List<string> events = new List<string>();
        bool keep = true;
        pages[0].CloseFromNext += (sender, e) => events.Add("close0");
        pages[1].ShowFromNext += (sender, e) => events.Add("show" + e.PageIndex);
        // While keep is true this handler sets Page to the current page, so Next stays on
        // pages[1].
        pages[1].CloseFromNext += (sender, e) => { if (keep) e.Page = pages[1]; };
        pages[2].ShowFromNext += (sender, e) => events.Add("show2");

        wizard.Next();
        Assert.Equal(new[] { "close0", "show1" }, events);
        wizard.Next();
        Assert.Same(pages[1], wizard.Page);
        // Still two events: a held page raises no ShowFromNext on the page after it.
        Assert.Equal(2, events.Count);
        keep = false;
        wizard.Next();
        Assert.Same(pages[2], wizard.Page);
        wizard.Back();
        Assert.Same(pages[1], wizard.Page);
    }
}
