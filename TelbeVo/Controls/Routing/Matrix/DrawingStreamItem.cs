/*
 * Pairs a stream item with its vertical start and end offsets on the matrix. The drawn height is
 * their difference, and the expansion flag is read through from the stream item.
 */
using ViewModels.Routing;

namespace TelbeVo.Controls.Routing.Matrix;

public class DrawingStreamItem
{
    public DrawingStreamItem(IStreamItem streamItem, double startOffset, double endOffset)
    {
        CoreStreamItem = streamItem;
        StartOffset = startOffset;
        EndOffset = endOffset;
        Height = endOffset - startOffset;
    }
    
    public IStreamItem CoreStreamItem { get; }
    public double StartOffset { get; }
    public double EndOffset { get; }
    public double Height { get; }

    public bool IsExpanded => CoreStreamItem.IsExpanded;
}
