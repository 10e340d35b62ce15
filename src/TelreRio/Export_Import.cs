/*
 * Declares Export, an empty subclass of ReportLib.Export, and an empty Import class.
 */
namespace TelreRio
{
    public class Export : ReportLib.Export
    {
    }


    public class Import
    {
    }
}
