// Stand-in for FontAwesome.Sharp (icon font controls, not served here): src/ only names the
// namespace (`using FontAwesome.Sharp;` in TelreRio/fMain.2.cs) and calls none of its members.
namespace FontAwesome.Sharp
{
}
