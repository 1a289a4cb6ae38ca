/*
 * Checks that `UserControlDockingExtended` docks its children into side windows with tabs, and
 * that a window's width survives closing the form and showing a new control.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Crownwood.Magic.Docking;
using DockingManagerExtenderDemo;
using Xunit;

public class UserControlDockingExtendedTests
{
    /// <summary>
    /// Showing the form creates the handles, which triggers docking. Windows are keyed by their
    /// `Dock` side, so two windows on one side would make `ToDictionary` throw.
    /// </summary>
    private static Dictionary<DockStyle, WindowContent> Show(UserControlDockingExtended control)
    {
        new Form { Controls = { control } }.Show();
        return control.Controls.OfType<WindowContent>().ToDictionary(w => w.Dock);
    }

    [Fact]
    public void DocksTheControlsOnTheirSides()
    {
        UserControlDockingExtended control = new UserControlDockingExtended();
        TextBox box = new TextBox();
        control.Controls.Add(box);
        control.DockingManager.SetADockingEnable(box, true);
        control.DockingManager.SetDockingStyle(box, DockStyle.Left);
        control.DockingManager.SetTabbedMode(box, true);
        control.DockingManager.SetTitle(box, "box");
        Dictionary<DockStyle, WindowContent> windows = Show(control);
        // `box` is tabbed, so it joins the existing left window after `propertyGrid1` instead of
        // opening its own.
        Assert.Equal(new[] { "propertyGrid1", "box" }, windows[DockStyle.Left].TabPages.Cast<TabPage>().Select(p => p.Text));
        Assert.Equal("panel1", windows[DockStyle.Right].TabPages[0].Text);
    }

    [Fact]
    public void KeepsTheLayoutAcrossAClose()
    {
        // Deleting the layout file first keeps a previous run's saved sizes from affecting this
        // test.
        File.Delete(Path.Combine(Application.LocalUserAppDataPath, "UserControlDockingExtended"));
        WindowContent left = Show(new UserControlDockingExtended())[DockStyle.Left];
        left.Width = 123;
        // Closing the form destroys the handle, which saves the changed width that the second
        // `Show` loads back.
        left.FindForm().Close();
        Assert.Equal(123, Show(new UserControlDockingExtended())[DockStyle.Left].Width);
    }
}
