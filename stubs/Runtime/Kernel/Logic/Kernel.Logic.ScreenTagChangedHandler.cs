// Stand-in for the runtime's screen tag events.
namespace Kernel.Logic
{
    public delegate void ScreenTagChangedHandler(string screenTag);
}
