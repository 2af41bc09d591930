/*
 * Constructing VelletixPlugin runs its start, and the captured console and the host's buttons must
 * show it stopped at the missing-licence warning, with no registration message and no button
 * added.
 */
using Resto.Front.Api;
using Resto.Front.Api.Velletix;
using Xunit;

namespace Velletix.Tests
{
    public class PluginStartTests
    {
        [Fact]
        public void StartEndsInLicenceBranchWithoutRegisteringOrAddingButton()
        {
            using (var console = new FrontConsole())
            {
                var plugin = new VelletixPlugin();

                Assert.Contains("[WARN] No licence for payment system 'Velletix'", console.Text);
                Assert.DoesNotContain("successfully registered", console.Text);
                Assert.Empty(PluginContext.Host.Buttons);
                plugin.Dispose();
            }
        }
    }
}
