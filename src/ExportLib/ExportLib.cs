// ExportLib: the maker's data export library. The files of src/ only name the namespace
// (`using ExportLib;` in TelreRio/Expenses.cs) and call none of its members, so it holds none.
namespace ExportLib
{
}
