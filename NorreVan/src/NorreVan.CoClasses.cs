namespace NorreVan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interfaces: each carries the IID of its coclass's default interface and adds no
    /// members, so `new BKData()` and the like create the registered coclass named by CoClass.
    /// </summary>
    [ComImport, Guid("33C0AA01-50F8-42A6-8E0C-14C7D9CB2B40"), CoClass(typeof(BKDataClass))]
    public interface BKData : IBKData3
    {
    }

    [ComImport, Guid("94A18AEA-BA11-11D4-AB76-009027BE31CD"), CoClass(typeof(BKDataPluginsClass))]
    public interface BKDataPlugins : IBKDataPlugins
    {
    }

    [ComImport, Guid("4F912793-D721-11D4-AB91-009027BE31CD"), CoClass(typeof(BKDataSourcesClass))]
    public interface BKDataSources : IBKDataSources
    {
    }

    [ComImport, Guid("B5C3FE23-8318-11D4-AB44-009027BE31CD"), CoClass(typeof(BKIndexedAttributeGroupsClass))]
    public interface BKIndexedAttributeGroups : IBKIndexedAttributeGroups
    {
    }

    [ComImport, Guid("4DC6BA9A-8D37-11D4-AB4D-009027BE31CD"), CoClass(typeof(BKTagVectorsClass))]
    public interface BKTagVectors : IBKTagVectors
    {
    }

    [ComImport, Guid("5DD2540B-4160-4BF7-921E-AD02F2E6FCC7"), CoClass(typeof(BKUnitParserClass))]
    public interface BKUnitParser : IBKUnitParser2
    {
    }

    /// <summary>
    /// The coclasses of these four are not declared here, so their interfaces name none.
    /// </summary>
    [ComImport, Guid("8EA14680-7FF9-11D4-AB42-009027BE31CD")]
    public interface BKAttributeGroups : IBKAttributeGroups
    {
    }

    [ComImport, Guid("1335C8F5-FB1D-11D3-AAE2-009027BE31CD")]
    public interface BKAttributeGroup : IBKAttributeGroup
    {
    }

    [ComImport, Guid("1335C8F7-FB1D-11D3-AAE2-009027BE31CD")]
    public interface BKDataPlugin : IBKDataPlugin
    {
    }

    [ComImport, Guid("2C183EC5-9517-11D4-AB55-009027BE31CD")]
    public interface BKTagVector : IBKTagVector
    {
    }

    /// <summary>
    /// Its default interface is not declared in this library, so it is only a name here.
    /// </summary>
    public interface BKAttribute
    {
    }
}
