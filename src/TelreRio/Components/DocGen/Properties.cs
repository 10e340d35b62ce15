// TelreRio.Components.DocGen.Properties: settings of the document generation, named by the lease
// window (EnterLease.cs: using Properties = ...); no member of it is called there yet.
namespace TelreRio.Components.DocGen
{
    public class Properties
    {
    }
}
