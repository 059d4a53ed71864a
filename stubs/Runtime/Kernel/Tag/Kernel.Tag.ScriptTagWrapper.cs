// Stand-in for the runtime's tag client: a screen tag and the runtime tag that it stands for.
namespace Kernel.Tag
{
    public class ScriptTagWrapper
    {
        public string _Name;
    }
}
