using System;
using System.Collections.Generic;
using System.Threading;
using Xunit;

namespace Retail.Object.Tests
{
    /// <summary> The licence checks stay in force; every test starts behind them and sees the refusal. </summary>
    public class LicenceTests
    {
        // no dongle: StartKeyLock refuses, and the check timer turns the status off and reports it
        [Fact]
        public void KeyLockRefusesWithoutDongleAndTimerReportsIt()
        {
            Assert.False(KeyLockSecond.Instance.StartKeyLock());

            var changed = new ManualResetEventSlim();
            EventHandler handler = (s, e) => changed.Set();
            KeyLockSecond.Instance.OnStatusChanged += handler;
            try
            {
                // The wait is bounded to 20 seconds, so a missing event fails the test instead of
                // hanging it.
                KeyLockSecond.Instance.StartThread(0, 60000);
                Assert.True(changed.Wait(20000), "OnStatusChanged not raised");
                Assert.False(KeyLockSecond.Instance.IsKeyLockStatus);
            }
            finally
            {
                // KeyLockSecond is one shared instance. The thread is ended and the handler
                // removed even when an assertion fails.
                KeyLockSecond.Instance.EndThread();
                KeyLockSecond.Instance.OnStatusChanged -= handler;
            }
        }

        // an add-on menu no licence registered loses its rights; a plain menu keeps them
        [Fact]
        public void CheckAddonDropsUnlicensedAddonMenus()
        {
            // Only the second menu has an expansion code. A blank code leaves a menu's rights
            // alone.
            var menus = new List<MenuManager> { new MenuManager { MenuID = "100001" }, new MenuManager { MenuID = "100002", ExpansionCode = "ADDON01" } };
            var roles = new List<RoleMenuControl> { new RoleMenuControl { MenuID = "100001", UseLevel = "2" }, new RoleMenuControl { MenuID = "100002", UseLevel = "2" } };

            SystemMenu.Instance.CheckAddon(menus, roles);

            Assert.Equal(new[] { "100001" }, roles.ConvertAll(r => r.MenuID));
            Assert.False(LoginSystem.Instance.CheckMenuByExpansionCode("ADDON01"));
        }
    }
}
