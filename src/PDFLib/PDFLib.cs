// PDFLib: the older name of the maker's PDF library (the code is in src/PdfLib, namespace
// PdfLib). The files of src/ only name this namespace (`using PDFLib;` in
// TelreRio/Expenses.cs) and call none of its members, so it holds none.
namespace PDFLib
{
}
