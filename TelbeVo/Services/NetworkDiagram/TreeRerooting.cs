namespace TelbeVo.Services.NetworkDiagram;

/// <summary>
/// An undirected forest whose trees can be walked from any of their nodes taken as the root.
/// </summary>
public class TreeRerooting<T> where T : notnull
{
    private readonly Dictionary<T, List<T>> _neighbours = new();

    public void AddNode(T node) => _neighbours.TryAdd(node, []);

    public void AddEdge(T a, T b)
    {
        AddNode(a);
        AddNode(b);
        _neighbours[a].Add(b);
        _neighbours[b].Add(a);
    }

    /// <summary>
    /// The node becomes the root of its tree.
    /// </summary>
    public T GetNewRoot(T node)
    {
        AddNode(node);
        return node;
    }

    /// <summary>
    /// Every (parent, child) edge of the root's tree, walking breadth-first away from the root.
    /// </summary>
    public IEnumerable<(T Parent, T Child)> GetParents(T root)
    {
        var visited = new HashSet<T> { root };
        var queue = new Queue<T>([root]);
        while (queue.Count > 0)
        {
            var parent = queue.Dequeue();
            foreach (var child in _neighbours[parent].Where(visited.Add))
            {
                queue.Enqueue(child);
                yield return (parent, child);
            }
        }
    }
}
