/*
 * Checks that the shared app window notifies subscribers only on real changes, and that forced
 * notification reacts only to the exactly cased property name.
 */
using System.Collections.Generic;
using GlobalVariablesNamespace;
using UiPath.Core;
using Xunit;

public class GlobalVariablesTests
{
    [Fact]
    public void AppWindowNotifiesEachChangeOnly()
    {
        // Clears static state the other test may leave behind, since test order is not fixed.
        GlobalVariables.appWindow = null;
        var received = new List<(string, object)>();
        GlobalVariables.SubscribeToPropertyChanged((name, value) => received.Add((name, value)));
        var window = new UiElement();
        GlobalVariables.appWindow = window;
        // Assigning the same instance again must produce no second notification.
        GlobalVariables.appWindow = window;
        GlobalVariables.appWindow = null;
        Assert.Equal(new List<(string, object)> { ("appWindow", window), ("appWindow", null) }, received);
        Assert.Null(GlobalVariables.appWindow);
    }

    [Fact]
    public void ForceNotifyAnnouncesOnlyAKnownName()
    {
        var window = new UiElement();
        GlobalVariables.appWindow = window;
        var received = new List<(string, object)>();
        GlobalVariables.SubscribeToPropertyChanged((name, value) => received.Add((name, value)));
        // Wrong casing must be ignored, so only the next call is recorded.
        GlobalVariables.ForceNotifyPropertyChanged("appwindow");
        GlobalVariables.ForceNotifyPropertyChanged("appWindow");
        Assert.Equal(new List<(string, object)> { ("appWindow", window) }, received);
    }
}
