// Stand-in for FontAwesome.Sharp (icon font controls, not served here): src/ only names the
// namespace (`using FontAwesome.Sharp;` in TelreRio/fMain.MenuHandlers.cs) and calls none of its members.
namespace FontAwesome.Sharp
{
}
