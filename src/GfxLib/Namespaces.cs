// GfxLib.Controls and GfxLib.Files: namespaces of the maker's GfxLib that the files of src/
// only name (`using GfxLib.Controls;` in TelreRio/EnterLease.cs, `using GfxLib.Files;` in
// TelreRio/EnterGuaranteeList.cs) without calling any of their members.
namespace GfxLib.Controls
{
}

namespace GfxLib.Files
{
}
