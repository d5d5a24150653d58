/*
 * Converts messages between the response shape and the cache shape. Dates are stored in the cache
 * as DateTime ticks and rebuilt from ticks on the way back. ToCache adds the owning user id and
 * the local time of caching, and ToResponse carries neither back.
 */
using System;

namespace PrivaRel.Core.Services
{

    public static class MsgDetailCacheServiceExtensions
    {
        /// <summary>
        /// new DateTime(ticks) gives Kind Unspecified, so a Local or Utc marking on the original is
        /// not restored, and a stored 0 becomes DateTime.MinValue.
        /// </summary>
        public static Cynovio.YanZhi.AppModel.MsgDetailResponse ToResponse(this MsgDetailCache @this)
        {
            return new Cynovio.YanZhi.AppModel.MsgDetailResponse
            {
                ID = @this.ID,
                MsgTitle = @this.MsgTitle,
                MsgContent = @this.MsgContent,
                CreateTime = new DateTime(@this.CreateTime),
                SystemUserAvatar = @this.SystemUserAvatar,
                ContentType = @this.ContentType,
                ExObjectID = @this.ExObjectID,
                IsRead = @this.IsRead,
                ReadTime = new DateTime(@this.ReadTime),
                CoverImg = @this.CoverImg,
                MessageLink = @this.MessageLink,
                MsgSubTitle = @this.MsgSubTitle
            };

        }
        /// <summary>
        /// FetchTime is taken from DateTime.Now, which is local time, not UTC.
        /// </summary>
        public static MsgDetailCache ToCache(this Cynovio.YanZhi.AppModel.MsgDetailResponse @this,long userid)
        {
            return new MsgDetailCache
            {
                ID = @this.ID,
                MsgTitle = @this.MsgTitle,
                MsgContent = @this.MsgContent,
                CreateTime = @this.CreateTime.Ticks,
                FetchTime = DateTime.Now.Ticks,
                UserId = userid,
                SystemUserAvatar = @this.SystemUserAvatar,
                ContentType = @this.ContentType,
                ExObjectID = @this.ExObjectID,
                IsRead = @this.IsRead,
                ReadTime = @this.ReadTime.Ticks,
                CoverImg = @this.CoverImg,
                MessageLink = @this.MessageLink,
                MsgSubTitle = @this.MsgSubTitle
            };

        }
    }
}
