/*
 * Declares result, point-position and validation codes for boundary-representation queries, plus
 * managed enumerators that each wrap a native traverser pointer held by the RXObject base. Every
 * enumerator derives from EnumeratorBase, which starts it before the first element. Each
 * enumerator adds a typed GetUnmanagedObject that casts the same UnmanagedObject pointer to its
 * own native traverser type. Most also route the non-generic IEnumerator.Current through
 * IEnumeratorCurrent to their generic Current. The casts are unsafe pointer operations, so callers
 * need an unsafe context.
 */
using System;

namespace EvnoTec.ZaldeLix.BoundaryRepresentation
{
    /// <summary>
    /// The values are explicit and not sequential, so an ErrorStatus cannot serve as an index or
    /// range bound; Ok is 0, so default(ErrorStatus) reads as Ok.
    /// </summary>
    public enum ErrorStatus : int
    {
        WrongSubentityType = 230,
        WrongObjectType = 34,
        UnsuitableTopology = 3013,
        /// <summary>
        /// UnsuitableGeometry and AmbiguousOutput share the value 5, so a stored status of 5
        /// compares equal to both, and ToString yields only one of the two names.
        /// </summary>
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

    /// <summary>
    /// Inside is 0, so an unassigned or default PointContainment reads as Inside rather than
    /// Outside.
    /// </summary>
    public enum PointContainment : int
    {
        Outside = 1,
        OnBoundary = 2,
        Inside = 0
    }

    [EvnoTec.ZaldeLix.Runtime.WrapperAttribute("BrValidationLevel")]
    public enum ValidationLevel : int
    {
        /// <summary>
        /// FullValidation is 0, so default(ValidationLevel) requests full validation, and
        /// NoValidation must be chosen explicitly.
        /// </summary>
        NoValidation = 1,
        FullValidation = 0
    }

    [EvnoTec.ZaldeLix.Runtime.WrapperAttribute("ZcBrTraverser")]
    public abstract partial class EnumeratorBase : EvnoTec.ZaldeLix.Runtime.RXObject, System.Collections.IEnumerator
    {
        /// <summary>
        /// The pointer and autoDelete are passed unchanged to RXObject. Setting the before-first
        /// flag matches the IEnumerator rule that a fresh enumerator's Current is not valid until
        /// MoveNext has run.
        /// </summary>
        internal EnumeratorBase(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
            m_bBeforeFirst = true;
        }

        /// <summary>
        /// Reinterprets the stored IntPtr as the base native traverser type without copying or
        /// checking it; a zero handle gives a null pointer.
        /// </summary>
        internal unsafe ZcBrTraverser* GetUnmanagedObject()
        {
            return (ZcBrTraverser*)UnmanagedObject.ToPointer();
        }
    }

    public sealed partial class BrepComplexEnumerator : EnumeratorBase, System.Collections.Generic.IEnumerator<Complex>
    {
        /// <summary>
        /// The new modifier hides the base cast rather than overriding it. A reference typed as
        /// EnumeratorBase therefore gets ZcBrTraverser*, while this type gets the complex
        /// traverser, and both point to the same native object.
        /// </summary>
        internal new unsafe ZcBrBrepComplexTraverser* GetUnmanagedObject()
        {
            return (ZcBrBrepComplexTraverser*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Hands the generic Current to the non-generic IEnumerator path as object, so both views
        /// yield the same element.
        /// </summary>
        protected sealed override object IEnumeratorCurrent
        {
            get { return Current; }
        }
    }

    public sealed partial class BrepEdgeEnumerator : EnumeratorBase, System.Collections.Generic.IEnumerator<Edge>
    {
        /// <summary>
        /// The same hiding rule applies: which cast runs depends on the static type of the
        /// reference, not on the runtime type.
        /// </summary>
        internal new unsafe ZcBrBrepEdgeTraverser* GetUnmanagedObject()
        {
            return (ZcBrBrepEdgeTraverser*)UnmanagedObject.ToPointer();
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
            return (ZcBrBrepFaceTraverser*)UnmanagedObject.ToPointer();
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
            return (ZcBrBrepShellTraverser*)UnmanagedObject.ToPointer();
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
            return (ZcBrBrepVertexTraverser*)UnmanagedObject.ToPointer();
        }

        protected sealed override object IEnumeratorCurrent
        {
            get { return Current; }
        }
    }

    public sealed partial class VertexLoopEnumerator : EnumeratorBase, System.Collections.Generic.IEnumerator<BoundaryLoop>
    {
        /// <summary>
        /// Vertex-to-loop traversal yields BoundaryLoop elements through the same single native
        /// pointer.
        /// </summary>
        internal new unsafe ZcBrVertexLoopTraverser* GetUnmanagedObject()
        {
            return (ZcBrVertexLoopTraverser*)UnmanagedObject.ToPointer();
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
            return (ZcBrVertexEdgeTraverser*)UnmanagedObject.ToPointer();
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
            return (ZcBrComplexShellTraverser*)UnmanagedObject.ToPointer();
        }

        protected sealed override object IEnumeratorCurrent
        {
            get { return Current; }
        }
    }

    public sealed partial class EdgeLoopEnumerator : EnumeratorBase, System.Collections.Generic.IEnumerator<BoundaryLoop>
    {
        /// <summary>
        /// Edge-to-loop traversal differs from the vertex and face loop enumerators only in the
        /// native pointer type used by this cast.
        /// </summary>
        internal new unsafe ZcBrEdgeLoopTraverser* GetUnmanagedObject()
        {
            return (ZcBrEdgeLoopTraverser*)UnmanagedObject.ToPointer();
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
            return (ZcBrFaceLoopTraverser*)UnmanagedObject.ToPointer();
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
            return (ZcBrLoopEdgeTraverser*)UnmanagedObject.ToPointer();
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
            return (ZcBrLoopVertexTraverser*)UnmanagedObject.ToPointer();
        }

        protected sealed override object IEnumeratorCurrent
        {
            get { return Current; }
        }
    }

    public sealed partial class ShellFaceEnumerator : EnumeratorBase, System.Collections.Generic.IEnumerator<Face>
    {
        /// <summary>
        /// Like the other enumerators, this cast reads the pointer already stored in the base and
        /// creates no new native object.
        /// </summary>
        internal new unsafe ZcBrShellFaceTraverser* GetUnmanagedObject()
        {
            return (ZcBrShellFaceTraverser*)UnmanagedObject.ToPointer();
        }
    }
}
