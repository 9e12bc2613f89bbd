// Stand-in for the outside ELLATRO.WinControl library (its Enums namespace): how a
// RadioButtonList lays out its buttons.
namespace ELLATRO.WinControl.Enums
{
    /// <summary>
    /// The direction in which a RadioButtonList places its buttons.
    /// </summary>
    public enum RadioButtonDirection
    {
        /// <summary>Side by side.</summary>
        Horizontal,

        /// <summary>One under the other.</summary>
        Vertical
    }
}
