/*
 * Pairs a logical channel group with its horizontal start and end offsets on the matrix. The drawn
 * width is their difference, and the expansion flag is read through from the group.
 */
using ViewModels.Routing;

namespace TelbeVo.Controls.Routing.Matrix;

public class DrawingChannelGroup
{
    public DrawingChannelGroup(LogicalChannelGroup group, double startOffset, double endOffset)
    {
        CoreGroup = group;
        StartOffset = startOffset;
        EndOffset = endOffset;
        Width = endOffset - startOffset;
    }
    
    public LogicalChannelGroup CoreGroup { get; }
    public double StartOffset { get; }
    public double EndOffset { get; }
    public double Width { get; }

    public bool IsExpanded => CoreGroup.IsExpanded;
}
