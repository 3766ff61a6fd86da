/*
 * Pairs a talker view model with its vertical pixel span and edge flag; Height is end minus start,
 * so 40 to 100 gives 60.
 */
using ViewModels.Overview;

namespace TelbeVo.Controls.Overview.Matrix;

public sealed class DrawingTalker(ViewTalker coreTalker, double startOffset, double endOffset, bool isVerticalEdge)
{
    public ViewTalker CoreTalker { get; } = coreTalker;

    public double StartOffset { get; } = startOffset;
    public double EndOffset { get; } = endOffset;

    public double Height { get; } = endOffset - startOffset;

    public bool IsVerticalEdge { get; } = isVerticalEdge;
}
