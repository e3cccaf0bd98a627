using System;

namespace EvnoTec.ZaldeLix.BoundaryRepresentation
{
    public enum ErrorStatus : int
    {
        WrongSubentityType = 230,
        WrongObjectType = 34,
        UnsuitableTopology = 3013,
        UnsuitableGeometry = 5,
        UninitialisedObject = 3021,
        TopologyMismatch = 35,
        OutOfMemory = 6,
        Ok = 0,
        NullSubentityId = 24,
        NullObjectId = 16,
        NotImplementedYet = 1,
        NotApplicable = 2,
        MissingGeometry = 153,
        InvalidObject = 123,
        InvalidInput = 3,
        DegenerateTopology = 3020,
        BrepChanged = 3008,
        AmbiguousOutput = 5
    }

    public enum PointContainment : int
    {
        Outside = 1,
        OnBoundary = 2,
        Inside = 0
    }

    [EvnoTec.ZaldeLix.Runtime.WrapperAttribute("BrValidationLevel")]
    public enum ValidationLevel : int
    {
        NoValidation = 1,
        FullValidation = 0
    }

    [EvnoTec.ZaldeLix.Runtime.WrapperAttribute("ZcBrTraverser")]
    public abstract partial class EnumeratorBase : EvnoTec.ZaldeLix.Runtime.RXObject, System.Collections.IEnumerator
    {
        internal EnumeratorBase(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
            m_bBeforeFirst = true;
        }

        internal unsafe ZcBrTraverser* GetUnmanagedObject()
        {
            IntPtr pointer = base.UnmanagedObject;
            return (ZcBrTraverser*)pointer.ToPointer();
        }
    }

    public sealed partial class BrepComplexEnumerator : EnumeratorBase, System.Collections.Generic.IEnumerator<Complex>
    {
        internal new unsafe ZcBrBrepComplexTraverser* GetUnmanagedObject()
        {
            IntPtr pointer = base.UnmanagedObject;
            return (ZcBrBrepComplexTraverser*)pointer.ToPointer();
        }

        protected sealed override object IEnumeratorCurrent
        {
            get { return Current; }
        }
    }

    public sealed partial class BrepEdgeEnumerator : EnumeratorBase, System.Collections.Generic.IEnumerator<Edge>
    {
        internal new unsafe ZcBrBrepEdgeTraverser* GetUnmanagedObject()
        {
            IntPtr pointer = base.UnmanagedObject;
            return (ZcBrBrepEdgeTraverser*)pointer.ToPointer();
        }

        protected sealed override object IEnumeratorCurrent
        {
            get { return Current; }
        }
    }

    public sealed partial class BrepFaceEnumerator : EnumeratorBase, System.Collections.Generic.IEnumerator<Face>
    {
        internal new unsafe ZcBrBrepFaceTraverser* GetUnmanagedObject()
        {
            IntPtr pointer = base.UnmanagedObject;
            return (ZcBrBrepFaceTraverser*)pointer.ToPointer();
        }

        protected sealed override object IEnumeratorCurrent
        {
            get { return Current; }
        }
    }

    public sealed partial class BrepShellEnumerator : EnumeratorBase, System.Collections.Generic.IEnumerator<Shell>
    {
        internal new unsafe ZcBrBrepShellTraverser* GetUnmanagedObject()
        {
            IntPtr pointer = base.UnmanagedObject;
            return (ZcBrBrepShellTraverser*)pointer.ToPointer();
        }

        protected sealed override object IEnumeratorCurrent
        {
            get { return Current; }
        }
    }

    public sealed partial class BrepVertexEnumerator : EnumeratorBase, System.Collections.Generic.IEnumerator<Vertex>
    {
        internal new unsafe ZcBrBrepVertexTraverser* GetUnmanagedObject()
        {
            IntPtr pointer = base.UnmanagedObject;
            return (ZcBrBrepVertexTraverser*)pointer.ToPointer();
        }

        protected sealed override object IEnumeratorCurrent
        {
            get { return Current; }
        }
    }

    public sealed partial class VertexLoopEnumerator : EnumeratorBase, System.Collections.Generic.IEnumerator<BoundaryLoop>
    {
        internal new unsafe ZcBrVertexLoopTraverser* GetUnmanagedObject()
        {
            IntPtr pointer = base.UnmanagedObject;
            return (ZcBrVertexLoopTraverser*)pointer.ToPointer();
        }

        protected sealed override object IEnumeratorCurrent
        {
            get { return Current; }
        }
    }

    public sealed partial class VertexEdgeEnumerator : EnumeratorBase, System.Collections.Generic.IEnumerator<Edge>
    {
        internal new unsafe ZcBrVertexEdgeTraverser* GetUnmanagedObject()
        {
            IntPtr pointer = base.UnmanagedObject;
            return (ZcBrVertexEdgeTraverser*)pointer.ToPointer();
        }

        protected sealed override object IEnumeratorCurrent
        {
            get { return Current; }
        }
    }

    public sealed partial class ComplexShellEnumerator : EnumeratorBase, System.Collections.Generic.IEnumerator<Shell>
    {
        internal new unsafe ZcBrComplexShellTraverser* GetUnmanagedObject()
        {
            IntPtr pointer = base.UnmanagedObject;
            return (ZcBrComplexShellTraverser*)pointer.ToPointer();
        }

        protected sealed override object IEnumeratorCurrent
        {
            get { return Current; }
        }
    }

    public sealed partial class EdgeLoopEnumerator : EnumeratorBase, System.Collections.Generic.IEnumerator<BoundaryLoop>
    {
        internal new unsafe ZcBrEdgeLoopTraverser* GetUnmanagedObject()
        {
            IntPtr pointer = base.UnmanagedObject;
            return (ZcBrEdgeLoopTraverser*)pointer.ToPointer();
        }

        protected sealed override object IEnumeratorCurrent
        {
            get { return Current; }
        }
    }

    public sealed partial class FaceLoopEnumerator : EnumeratorBase, System.Collections.Generic.IEnumerator<BoundaryLoop>
    {
        internal new unsafe ZcBrFaceLoopTraverser* GetUnmanagedObject()
        {
            IntPtr pointer = base.UnmanagedObject;
            return (ZcBrFaceLoopTraverser*)pointer.ToPointer();
        }

        protected sealed override object IEnumeratorCurrent
        {
            get { return Current; }
        }
    }

    public sealed partial class LoopEdgeEnumerator : EnumeratorBase, System.Collections.Generic.IEnumerator<Edge>
    {
        internal new unsafe ZcBrLoopEdgeTraverser* GetUnmanagedObject()
        {
            IntPtr pointer = base.UnmanagedObject;
            return (ZcBrLoopEdgeTraverser*)pointer.ToPointer();
        }

        protected sealed override object IEnumeratorCurrent
        {
            get { return Current; }
        }
    }

    public sealed partial class LoopVertexEnumerator : EnumeratorBase, System.Collections.Generic.IEnumerator<Vertex>
    {
        internal new unsafe ZcBrLoopVertexTraverser* GetUnmanagedObject()
        {
            IntPtr pointer = base.UnmanagedObject;
            return (ZcBrLoopVertexTraverser*)pointer.ToPointer();
        }

        protected sealed override object IEnumeratorCurrent
        {
            get { return Current; }
        }
    }

    public sealed partial class ShellFaceEnumerator : EnumeratorBase, System.Collections.Generic.IEnumerator<Face>
    {
        internal new unsafe ZcBrShellFaceTraverser* GetUnmanagedObject()
        {
            IntPtr pointer = base.UnmanagedObject;
            return (ZcBrShellFaceTraverser*)pointer.ToPointer();
        }
    }
}
