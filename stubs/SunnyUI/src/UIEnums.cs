// Stand-in for the Sunny.UI library (the NuGet id SunnyUI is not served here): the enums the forms set.
// UIStyle holds the theme names; the theme box lists every value and the settings keep it by name.
namespace Sunny.UI
{
    public enum UIStyle
    {
        Custom,
        Blue,
        Green,
        Orange,
        Red,
        Gray
    }

    /// <summary>Which corners are drawn round. The stand-in draws square corners only.</summary>
    public enum UICornerRadiusSides
    {
        None = 0
    }

    public enum UIDropDownStyle
    {
        DropDown,
        DropDownList
    }
}
