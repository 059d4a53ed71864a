// Stand-in for the runtime's logical unit: the part that runs a screen's logic and its tags.
namespace Kernel.Logic
{
    /// <summary>
    /// Runs a screen's logic; the logic pushes a row index to it so that the tags of that row are
    /// subscribed before they are read.
    /// </summary>
    public interface ILogicalUnit
    {
        void UpdateRegisteredEvents(object[] args, bool subscribe);
        void UpdateRegisteredScreenTags(object[] args, bool subscribe);
    }
}
