/*
 * Checks the Tabs allow-list: tabs set from a list combine into one int, and that int restores the
 * same set.
 */
using Xunit;

namespace PELDEBEX.ServerCluster.Entity.Tests
{
    public class TabsTests
    {
        [Fact]
        public void AllowedTabsRoundTripThroughTheirStoredInt()
        {
            Tabs tabs = new Tabs();
            tabs.SetAllowed(new[] { TabsEnum.Email, TabsEnum.Tasks });

            Assert.True(tabs.IsAllowed(TabsEnum.Email));
            Assert.True(tabs.IsAllowed(TabsEnum.Tasks));
            Assert.False(tabs.IsAllowed(TabsEnum.Calendar));
            // A combined value counts as allowed only when every tab in it is allowed.
            Assert.False(tabs.IsAllowed(TabsEnum.Email | TabsEnum.Calendar));
            // Email and Tasks together are stored as 129.
            Assert.Equal(129, tabs.ToInt());

            Tabs stored = new Tabs();
            stored.FromInt(tabs.ToInt());
            Assert.True(stored.IsAllowed(TabsEnum.Email | TabsEnum.Tasks));
            Assert.False(stored.IsAllowed(TabsEnum.Sales));
            Assert.Equal(129, stored.ToInt());

            tabs.SetAllowed(new TabsEnum[0]);
            Assert.Equal(0, tabs.ToInt());
            // After the list is cleared, Summary still reports as allowed while Email does not.
            Assert.True(tabs.IsAllowed(TabsEnum.Summary));
            Assert.False(tabs.IsAllowed(TabsEnum.Email));
        }
    }
}
