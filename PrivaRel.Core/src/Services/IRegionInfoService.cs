/*
 * Declares region lookups by string code: the provinces, the children of a parent code, one
 * region, and its parent.
 */
using System.Collections.Generic;

namespace PrivaRel.Core.Services
{
    public interface IRegionInfoService
    {
        List<RegionInfo> GetProvinces();
        List<RegionInfo> GetRegions(string parentCode);
        RegionInfo GetRegion(string code);
        RegionInfo GetParentRegion(string code);
    }
}
