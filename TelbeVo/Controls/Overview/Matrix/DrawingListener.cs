/*
 * Pairs a listener view model with its horizontal pixel span and edge flag; Width is end minus
 * start, so 40 to 100 gives 60.
 */
using ViewModels.Overview;

namespace TelbeVo.Controls.Overview.Matrix;

public sealed class DrawingListener(ViewListener coreListener, double startOffset, double endOffset, bool isHorizontalEdge)
{
    public ViewListener CoreListener { get; } = coreListener;

    public double StartOffset { get; } = startOffset;
    public double EndOffset { get; } = endOffset;

    public double Width { get; } = endOffset - startOffset;

    public bool IsHorizontalEdge { get; } = isHorizontalEdge;
}
