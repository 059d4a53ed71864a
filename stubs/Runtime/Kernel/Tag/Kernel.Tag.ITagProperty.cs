// Stand-in for the runtime's tag client: a tag as a screen sees it.
namespace Kernel.Tag
{
    public interface ITagProperty
    {
        object ValueScript { get; set; }
    }
}
