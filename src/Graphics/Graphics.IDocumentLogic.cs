using System;
using Kernel.Logic;

namespace Graphics
{
    /// <summary>
    /// The logic of a screen, as the viewer calls it: the document first, OnOpen once, OnWhile
    /// cyclically while the screen is open, and Dispose when it closes.
    /// </summary>
    public interface IDocumentLogic : IDisposable
    {
        IGDocumentWrapper Document { set; }
        void OnOpen(ILogicalUnit sender);
        void OnWhile(ILogicalUnit sender);
    }
}
