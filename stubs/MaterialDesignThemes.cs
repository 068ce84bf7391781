// Stand-in for the MaterialDesignThemes package, which can't be had here. It holds only the
// namespace that src/IxbenixCheck.cs imports; no line of the program calls a member of it.
namespace MaterialDesignThemes.Wpf
{
}
