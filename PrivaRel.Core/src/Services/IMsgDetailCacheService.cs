/*
 * Declares a per-user cache of message details: single or batch saves, the user's last fetch time,
 * and paged reads by page index and size.
 */
using System;
using System.Collections.Generic;

namespace PrivaRel.Core.Services
{
    public interface IMsgDetailCacheService
    {
        DateTime LastFetchTime(long userid);
        bool Save(MsgDetailCache item);
        bool SaveAll(IEnumerable<MsgDetailCache> items);
        /// <summary>
        /// The result pairs one page of items with a boolean flag.
        /// </summary>
        Tuple<IEnumerable<MsgDetailCache>, bool> GetPagerData(long userid, int pageIndex, int pageSize);
    }
}
