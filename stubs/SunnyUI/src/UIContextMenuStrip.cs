// Stand-in for the Sunny.UI library (the NuGet id SunnyUI is not served here): UIContextMenuStrip is a
// plain ContextMenuStrip.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIContextMenuStrip : ContextMenuStrip
    {
    }
}
