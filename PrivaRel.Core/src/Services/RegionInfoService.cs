/*
 * Answers region lookups from an XML file embedded in the assembly. The constructor loads it once
 * and keeps the Region elements. Each query filters those in-memory elements by the Code or
 * ParentCode attribute and maps matches to RegionInfo objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Core.ViewModels;
using System.Xml.Linq;
using System.Reflection;

namespace PrivaRel.Core.Services
{
    public class RegionInfo
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string ParentCode { get; set; }
        public string FullName { get; set; }
    }

    public class RegionInfoService : IRegionInfoService
    {
        /// <summary>
        /// A deferred query over the loaded document; each call walks all Region elements again,
        /// with no index.
        /// </summary>
        IEnumerable<XElement> Elements;
        public RegionInfoService()
        {
            var b = this.GetType().GetTypeInfo().Assembly.GetManifestResourceNames();
            // The name must match the resource's manifest name, which is built from the project
            // namespace and folder path.
            var t = this.GetType().GetTypeInfo().Assembly.GetManifestResourceStream("PrivaRel.Core.Resources.RegionInfo.xml");
            var xdoc = XDocument.Load(t);
            Elements = xdoc.Elements("Regions").Elements("Region");
        }
        public List<RegionInfo> GetProvinces()
        {
            // Provinces are the regions whose ParentCode equals this fixed root code.
            return this.GetRegions("100000");
        }

        public List<RegionInfo> GetRegions(string parentCode)
        {

            // Uses an exact, case-sensitive match, so an unknown parent code yields an empty list.
            return Elements.Where(x => x.Attribute("ParentCode").Value == parentCode).ToList().Select(x => ResolveToObject(x)).ToList();
        }

        public RegionInfo GetRegion(string code)
        {
            var ele = Elements.FirstOrDefault(x => x.Attribute("Code").Value == code);
            if (ele == null)
                return null;
            return ResolveToObject(ele);
        }

        /// <summary>
        /// Two lookups: first the region for code, then the element whose Code equals its
        /// ParentCode. Returns null if either one is not found.
        /// </summary>
        public RegionInfo GetParentRegion(string code)
        {
            var region = GetRegion(code);
            if (region == null)
            {
                return null;
            }
            var ele = Elements.FirstOrDefault(x => x.Attribute("Code").Value == region.ParentCode);
            if (ele == null)
                return null;
            return ResolveToObject(ele);

        }

        /// <summary>
        /// A missing attribute leaves the matching property null.
        /// </summary>
        RegionInfo ResolveToObject(XElement element)
        {
            return new RegionInfo()
            {
                Code = element.Attribute("Code")?.Value,
                Name = element.Attribute("Name")?.Value,
                ParentCode = element.Attribute("ParentCode")?.Value,
                FullName = element.Attribute("FullName")?.Value,

            };
        }
    }
}
