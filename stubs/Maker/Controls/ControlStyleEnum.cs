// Stand-in for the maker's owner-drawn control library (OwnDrawControl): the look presets that the
// designers give the controls' Style property. The stand-in controls only keep the value.
namespace OwnDrawControl
{
    public enum ControlStyleEnum
    {
        Default, Standard, Normal, Control, ButtonDefault, ContinuityStyle, Custom, Blue, GREEN,
        Circular, Classic, Fillet, RoundRect, Ghost_Bottom, Mouse, Flat, Style2, Two, WhiteShell,
        ZenvovelButton1
    }
}
