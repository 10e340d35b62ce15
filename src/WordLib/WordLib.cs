// WordLib: the maker's Word document library. The files of src/ only name the namespace
// (`using WordLib;` in TelreRio/Expenses.cs) and call none of its members, so it holds none.
namespace WordLib
{
}
