/*
 * On a new data folder the app opens on the welcome screen, and OpenCommand leads to Main. A
 * restart on the same folder then skips the welcome screen and opens Main directly.
 */
using System.Threading.Tasks;
using PrivaRel.Core.ViewModels;
using Xunit;

namespace PrivaRel.Tests
{
    public class StartTests
    {
        [Fact]
        public async Task FirstStartShowsWelcomeAndLaterStartsShowMain()
        {
            await using (var app = await TestApp.Start())
            {
                Assert.IsType<WelcomeViewModel>(app.Current);
                await app.Run("OpenCommand");
                Assert.IsType<MainViewModel>(app.Current);

                await app.Restart();
                Assert.IsType<MainViewModel>(app.Current);
            }
        }
    }
}
