// Stand-in for the backend's Address_* calls: the signed-in user's delivery addresses, one of them the default.
using System;
using System.Linq;
using Cynovio.YanZhi.AppModel;
using static ApiServer.Api;

namespace ApiServer
{
	public static class AddressApi
	{
		public static void Map()
		{
			Api.Map("address/list", c => Ok(c.User.Addresses.OrderByDescending(a => a.IsDefault).ToList()));
			Api.Map("address/default", c => Ok(c.User.Addresses.FirstOrDefault(a => a.IsDefault)));
			Api.Map("address/add", c =>
			{
				var r = c.Req<AddressRequest>();
				if (string.IsNullOrWhiteSpace(r.RealName) || string.IsNullOrWhiteSpace(r.Mobile) || string.IsNullOrWhiteSpace(r.Address)) return Fail("请填写完整的收货信息");
				var a = Copy(r, new AddressResponse { ID = c.Store.NextId(), McCode = Store.Random(8) });
				c.User.Addresses.Add(a);
				SetDefault(c.User, a, r.IsDefault || c.User.Addresses.Count == 1);
				return Ok(a);
			});
			Api.Map("address/set", c =>
			{
				var r = c.Req<AddressRequest>();
				var a = c.User.Addresses.FirstOrDefault(x => x.McCode == r.McCode);
				if (a == null) return Fail("该地址不存在");
				Copy(r, a);
				SetDefault(c.User, a, r.IsDefault);
				return Ok();
			});
			Api.Map("address/remove", c =>
			{
				var a = c.User.Addresses.FirstOrDefault(x => x.McCode == c.Req<IdRequest<string>>().ID);
				if (a == null) return Fail("该地址不存在");
				c.User.Addresses.Remove(a);
				if (a.IsDefault && c.User.Addresses.Count > 0) c.User.Addresses[0].IsDefault = true;
				return Ok();
			});
			Api.Map("address/setdefault", c =>
			{
				var a = c.User.Addresses.FirstOrDefault(x => x.McCode == c.Req<IdRequest<string>>().ID);
				if (a == null) return Fail("该地址不存在");
				SetDefault(c.User, a, true);
				return Ok();
			});
		}

		static AddressResponse Copy(AddressRequest r, AddressResponse a)
		{
			a.RealName = r.RealName; a.Mobile = r.Mobile; a.CityCode = r.CityCode; a.CityName = r.CityName; a.Address = r.Address; a.ZipCode = r.ZipCode;
			return a;
		}

		/// <summary>Makes a the only default (or just clears its flag).</summary>
		static void SetDefault(User u, AddressResponse a, bool isDefault)
		{
			if (isDefault) foreach (var x in u.Addresses) x.IsDefault = false;
			a.IsDefault = isDefault || a.IsDefault && u.Addresses.Count == 1;
		}
	}
}
