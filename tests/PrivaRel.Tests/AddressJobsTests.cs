/*
 * Drives the app end to end through a TestApp. Run invokes a command, and Get/Set read or write a
 * bound value; each is named by a dotted path, with list items by index, as in "Items.1".
 * app.Current is the view model on show, and app.Server.Store holds what the server kept for user
 * 1001. The address book is reached from settings, and the pay page through a signed-in user's
 * unpaid orders.
 */
using System.Linq;
using System.Threading.Tasks;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Core.ViewModels.Pay;
using PrivaRel.Core.ViewModels.Settings.Address;
using PrivaRel.Host;
using Xunit;

namespace PrivaRel.Tests
{
    /// <summary>Address jobs: the address book from settings, and choosing an address while paying.</summary>
    public class AddressJobsTests
    {
        /// <summary>
        /// Opens the editor with AddCommand, fills the four fields, then saves with the header's
        /// right button. The region is set as a code, not as names.
        /// </summary>
        static async Task Add(TestApp app, string name, string phone, string region, string address)
        {
            await app.Run("AddCommand");
            app.Set("Name", name);
            app.Set("Phone", phone);
            app.Set("Region.SelectedRegionCode", region);
            app.Set("Address", address);
            await app.Run("Header.RightButton.ClickCommand");
        }

        /// <summary>
        /// Single throws unless exactly one stored address of user 1001 has that RealName, so each
        /// test uses distinct names.
        /// </summary>
        static AddressResponse Stored(TestApp app, string name) => app.Server.Store.UserById(1001).Addresses.Single(a => a.RealName == name);

        [Fact]
        public async Task AddEditSetDefaultAndDelete()
        {
            await using var app = await SettingsJobsTests.AtSettings();
            await app.Run("ShowAddressCommand");
            var list = Assert.IsType<IndexViewModel>(app.Current);
            await Add(app, "张三", "13811112222", "330106", "文三路1号");
            await Add(app, "李四", "13811113333", "310101", "南京路2号");
            // The list keeps the order of adding, and the first address added becomes the default
            // unasked.
            Assert.Equal(new[] { "张三", "李四" }, list.Items.Value.Select(x => x.RealName));
            Assert.Equal("浙江省,杭州市,西湖区", Stored(app, "张三").CityName);
            Assert.True(Stored(app, "张三").IsDefault);

            // Items.1 is 李四. Making it default moves the flag both in the store and, through
            // IsDefault_New, in the shown list.
            await app.Run("Items.1.ItemSetDefaultCommand");
            Assert.True(Stored(app, "李四").IsDefault);
            Assert.Equal(new[] { false, true }, list.Items.Value.Select(x => x.IsDefault_New.Value));

            await app.Run("ItemTapCommand", "Items.0");
            Assert.Equal("文三路1号", app.Get("Address"));
            app.Set("Address", "文三路100号");
            await app.Run("Header.RightButton.ClickCommand");
            Assert.Equal("文三路100号", list.Items.Value[0].Address);
            Assert.Equal("文三路100号", Stored(app, "张三").Address);

            // Given before the delete runs, so the reply is ready if that command asks for
            // confirmation.
            HostConsole.Answer("y");
            await app.Run("Items.1.ItemDeleteCommand");
            // Deleting the default 李四 leaves 张三 alone, and the store marks it default again.
            Assert.Equal("张三", Assert.Single(list.Items.Value).RealName);
            Assert.True(Assert.Single(app.Server.Store.UserById(1001).Addresses).IsDefault);
        }

        [Fact]
        public async Task TheEditorAsksForAValidPhoneAndARegion()
        {
            await using var app = await SettingsJobsTests.AtSettings();
            await app.Run("ShowAddressCommand");
            // A seven-digit phone is refused with a toast. Then a valid phone with an empty region
            // is refused too, so the editor stays and nothing is stored.
            await Add(app, "张三", "1381111", "330106", "文三路1号");
            Assert.Contains("[toast] 输入的手机号不正确", HostConsole.Shown);
            app.Set("Phone", "13811112222");
            app.Set("Region.SelectedRegionCode", "");
            await app.Run("Header.RightButton.ClickCommand");
            Assert.Contains("[toast] 请选择所在地区", HostConsole.Shown);
            Assert.IsType<EditViewModel>(app.Current);
            Assert.Empty(app.Server.Store.UserById(1001).Addresses);
        }

        [Fact]
        public async Task ChooseAnAddressWhilePayingAfterChangingTheDefault()
        {
            await using var app = await TestApp.SignIn();
            var me = app.Server.Store.UserById(1001);
            me.Addresses.Add(new AddressResponse { ID = 7, McCode = "m7", RealName = "体验用户", Mobile = "13800000000", CityName = "上海市", Address = "漕溪北路1号", IsDefault = true });
            me.Addresses.Add(new AddressResponse { ID = 8, McCode = "m8", RealName = "同事", Mobile = "13800000001", CityName = "北京市", Address = "中关村1号" });
            // The route to a pay page: the Mine tab's orders waiting payment, the tab at index 1,
            // then the first order's PayCommand.
            await app.Run("TabMine.EnterOrderWaitPayViewCommand");
            await app.Run("TabChangedCommand", "Tabs.1");
            await app.Run("PagerItems.0.PayCommand");
            var pay = Assert.IsType<PayViewModel>(app.Current);
            Assert.Equal("m7", pay.Address.McCode);

            await app.Run("ChooseAddressCommand");
            var choose = Assert.IsType<ChooseViewModel>(app.Current);
            // The right header button leads to a list where Items.1 is made default. The left
            // button returns to the same ChooseViewModel, which then shows m8 as default.
            await app.Run("Header.RightButton.ClickCommand");
            await app.Run("Items.1.ItemSetDefaultCommand");
            await app.Run("Header.LeftButton.ClickCommand");
            Assert.Same(choose, app.Current);
            Assert.Equal("m8", choose.Items.Value.Single(x => x.IsDefault).McCode);

            // Tapping an address brings back the same PayViewModel, and the test expects its
            // address to stay m7.
            await app.Run("ItemTapCommand", "Items.1");
            Assert.Same(pay, app.Current);
            Assert.Equal("m7", pay.Address.McCode);
        }
    }
}
