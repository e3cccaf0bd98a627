// Stand-in for the host CAD system's native B-rep library (the ZcBr* objects): not the real thing.
// A native object is a block of unmanaged memory holding a GCHandle to its managed state: a topology
// node for the entities, a walk for the traversers. ZcBrBrep.FromFaces stands in for the solid modeller.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

#pragma warning disable 169 // the layout fields: every native object is laid out as ZcRxObject

unsafe struct ZcRxObject
{
	IntPtr m_handle;

	internal object Target
	{
		get
		{
			return GCHandle.FromIntPtr(m_handle).Target;
		}
	}

	internal static IntPtr New(object target)
	{
		ZcRxObject* pointer = (ZcRxObject*)Marshal.AllocHGlobal(sizeof(ZcRxObject));
		pointer->m_handle = GCHandle.ToIntPtr(GCHandle.Alloc(target));
		return (IntPtr)pointer;
	}

	internal static void Delete(IntPtr pointer)
	{
		GCHandle.FromIntPtr(((ZcRxObject*)pointer)->m_handle).Free();
		Marshal.FreeHGlobal(pointer);
	}

	internal static string Name(IntPtr pointer)
	{
		return ((ZcRxObject*)pointer)->Target.ToString();
	}
}

// An element of a brep, with every relation to the other elements known both ways.
sealed class ZcBrNode
{
	readonly Type m_kind;
	readonly string m_name;
	readonly Dictionary<Type, List<ZcBrNode>> m_links = new Dictionary<Type, List<ZcBrNode>>();

	internal ZcBrNode(Type kind, string name)
	{
		m_kind = kind;
		m_name = name;
	}

	// The related elements of one kind, in the order in which they were linked.
	internal List<ZcBrNode> Links(Type kind)
	{
		if (!m_links.ContainsKey(kind))
			m_links[kind] = new List<ZcBrNode>();
		return m_links[kind];
	}

	internal void Link(ZcBrNode other)
	{
		if (Links(other.m_kind).Contains(other))
			return;
		Links(other.m_kind).Add(other);
		other.Links(m_kind).Add(this);
	}

	public override string ToString()
	{
		return m_name;
	}
}

public struct ZcBrEntity { ZcRxObject m_object; }
public struct ZcBrComplex { ZcBrEntity m_entity; }
public struct ZcBrShell { ZcBrEntity m_entity; }
public struct ZcBrFace { ZcBrEntity m_entity; }
public struct ZcBrLoop { ZcBrEntity m_entity; }
public struct ZcBrEdge { ZcBrEntity m_entity; }
public struct ZcBrVertex { ZcBrEntity m_entity; }
public struct ZcBrHit { ZcRxObject m_object; }

public struct ZcBrBrep
{
	ZcBrEntity m_entity;

	// faces[f][l] lists the vertex numbers of loop l of face f, in order round the loop.
	public static IntPtr FromFaces(int[][][] faces)
	{
		ZcBrNode brep = new ZcBrNode(typeof(ZcBrBrep), "brep");
		ZcBrNode complex = new ZcBrNode(typeof(ZcBrComplex), "c0");
		if (faces.Length > 0)
			brep.Link(complex);
		Dictionary<int, ZcBrNode> vertices = new Dictionary<int, ZcBrNode>();
		Dictionary<(int, int), ZcBrNode> edges = new Dictionary<(int, int), ZcBrNode>();
		for (int f = 0; f < faces.Length; f++)
		{
			ZcBrNode face = new ZcBrNode(typeof(ZcBrFace), "f" + f);
			brep.Link(face);
			for (int l = 0; l < faces[f].Length; l++)
			{
				ZcBrNode loop = new ZcBrNode(typeof(ZcBrLoop), "f" + f + "l" + l);
				face.Link(loop);
				int[] numbers = faces[f][l];
				for (int i = 0; i < numbers.Length; i++)
				{
					int v = numbers[i], w = numbers[(i + 1) % numbers.Length];
					(int, int) key = (Math.Min(v, w), Math.Max(v, w));
					foreach (int n in new int[] { v, w })
						if (!vertices.ContainsKey(n))
							vertices[n] = new ZcBrNode(typeof(ZcBrVertex), "v" + n);
					if (!edges.ContainsKey(key))
						edges[key] = new ZcBrNode(typeof(ZcBrEdge), "e" + key.Item1 + "-" + key.Item2);
					brep.Link(vertices[v]);
					brep.Link(edges[key]);
					loop.Link(vertices[v]);
					loop.Link(edges[key]);
					edges[key].Link(vertices[v]);
					edges[key].Link(vertices[w]);
				}
			}
		}
		Dictionary<ZcBrNode, ZcBrNode> shellOf = new Dictionary<ZcBrNode, ZcBrNode>();
		foreach (ZcBrNode face in brep.Links(typeof(ZcBrFace)))
		{
			if (!shellOf.ContainsKey(face))
			{
				ZcBrNode shell = new ZcBrNode(typeof(ZcBrShell), "s" + complex.Links(typeof(ZcBrShell)).Count);
				brep.Link(shell);
				complex.Link(shell);
				Gather(face, shell, shellOf);
			}
			shellOf[face].Link(face);
		}
		return ZcRxObject.New(brep);
	}

	// Puts into the shell every face joined to this one through shared edges.
	static void Gather(ZcBrNode face, ZcBrNode shell, Dictionary<ZcBrNode, ZcBrNode> shellOf)
	{
		if (!shellOf.TryAdd(face, shell))
			return;
		foreach (ZcBrNode loop in face.Links(typeof(ZcBrLoop)))
			foreach (ZcBrNode edge in loop.Links(typeof(ZcBrEdge)))
				foreach (ZcBrNode other in edge.Links(typeof(ZcBrLoop)))
					Gather(other.Links(typeof(ZcBrFace))[0], shell, shellOf);
	}
}

// Walks an owner's elements of one kind, beginning with a start element and going round to those before it.
public unsafe struct ZcBrTraverser
{
	ZcRxObject m_object;

	sealed class Walk
	{
		internal List<ZcBrNode> m_elements;
		internal int m_first;
		internal int m_step;
	}

	Walk State
	{
		get
		{
			return (Walk)m_object.Target;
		}
	}

	// T is the kind of element walked; a null start begins at the first, one not among them yields nothing.
	public static IntPtr Create<T>(void* owner, void* start) where T : struct
	{
		Walk walk = new Walk();
		walk.m_elements = ((ZcBrNode)((ZcRxObject*)owner)->Target).Links(typeof(T));
		walk.m_first = start == null ? 0 : walk.m_elements.IndexOf((ZcBrNode)((ZcRxObject*)start)->Target);
		if (walk.m_first < 0)
			walk.m_elements = new List<ZcBrNode>();
		return ZcRxObject.New(walk);
	}

	public bool Done()
	{
		return State.m_step >= State.m_elements.Count;
	}

	public void Next()
	{
		State.m_step++;
	}

	public void Restart()
	{
		State.m_step = 0;
	}

	// The current element, as a new native object.
	public IntPtr Current()
	{
		Walk walk = State;
		return ZcRxObject.New(walk.m_elements[(walk.m_first + walk.m_step) % walk.m_elements.Count]);
	}
}

public struct ZcBrBrepComplexTraverser { ZcBrTraverser m_traverser; }
public struct ZcBrBrepEdgeTraverser { ZcBrTraverser m_traverser; }
public struct ZcBrBrepFaceTraverser { ZcBrTraverser m_traverser; }
public struct ZcBrBrepShellTraverser { ZcBrTraverser m_traverser; }
public struct ZcBrBrepVertexTraverser { ZcBrTraverser m_traverser; }
public struct ZcBrVertexLoopTraverser { ZcBrTraverser m_traverser; }
public struct ZcBrVertexEdgeTraverser { ZcBrTraverser m_traverser; }
public struct ZcBrComplexShellTraverser { ZcBrTraverser m_traverser; }
public struct ZcBrEdgeLoopTraverser { ZcBrTraverser m_traverser; }
public struct ZcBrFaceLoopTraverser { ZcBrTraverser m_traverser; }
public struct ZcBrLoopEdgeTraverser { ZcBrTraverser m_traverser; }
public struct ZcBrLoopVertexTraverser { ZcBrTraverser m_traverser; }
public struct ZcBrShellFaceTraverser { ZcBrTraverser m_traverser; }
