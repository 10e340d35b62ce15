// ImagingLib: the maker's imaging library. The files of src/ only name the namespace
// (`using ImagingLib;` in CommonForm/EndUserReportingViewer.cs) and call none of its members,
// so it holds none.
namespace ImagingLib
{
}
