// Stand-in for the one STL/CLR interface Module1 names (Microsoft.VisualC.StlClr.dll is served by
// no package registry): IInputIterator<T> with the one member Module1 calls.
namespace Microsoft.VisualC.StlClr.Generic
{
    public interface IInputIterator<TValue>
    {
        object container();
    }
}
