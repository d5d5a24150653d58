using System.Threading.Tasks;
using Cynovio.YanZhi.AppModel;
using MvvmCross.Platform;
using PrivaRel.Core.Services;

namespace PrivaRel.Core.Models
{
    /// <summary>
    /// 登录用户的资料缓存，供各页面读取
    /// </summary>
    public class UserContext
    {
        public UserProfile ExtProfile { get; } = new UserProfile();

        /// <summary>
        /// 从服务器重新获取当前用户资料
        /// </summary>
        public async Task Update()
        {
            var result = await Mvx.Resolve<IApiService>().Views_My();
            if (result == null || !result.Success || result.Obj == null)
                return;

            ExtProfile.Avatar = result.Obj.Avatar;
            ExtProfile.NickName = result.Obj.NickName;
            ExtProfile.UserGrade = result.Obj.UserGrade;
            ExtProfile.UserLevel = result.Obj.UserLevel;
            ExtProfile.UserLevelName = result.Obj.UserLevelName;
            ExtProfile.UserScore = result.Obj.UserScore;
        }

        /// <summary>
        /// 用自己的达人详情更新资料
        /// </summary>
        public void Update(TalentResponse talent)
        {
            ExtProfile.Avatar = talent.Avatar;
            ExtProfile.NickName = talent.NickName;
            ExtProfile.UserLevel = talent.UserLevel;
            ExtProfile.Job = talent.Job;
            ExtProfile.AreaCode = talent.AreaCode;
            ExtProfile.AreaName = talent.AreaName;
        }
    }

    public class UserProfile
    {
        public string NickName { get; set; }
        public string Avatar { get; set; }
        public EnumUserLevel UserLevel { get; set; }
        public string UserLevelName { get; set; }
        public int UserGrade { get; set; }
        public int UserScore { get; set; }
        public string Job { get; set; }
        public string AreaCode { get; set; }
        public string AreaName { get; set; }
    }
}
