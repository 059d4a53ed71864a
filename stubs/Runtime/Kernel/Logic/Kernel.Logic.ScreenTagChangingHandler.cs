// Stand-in for the runtime's screen tag events.
namespace Kernel.Logic
{
    public delegate void ScreenTagChangingHandler(string screenTag);
}
