/*
 * Abstract base for brep topology wrappers: it passes the native pointer and autoDelete flag to
 * RXObject and gives a typed entity pointer.
 */
using System;
using EvnoTec.ZaldeLix.Runtime;
using EvnoTec.ZaldeLix.Geometry;


namespace EvnoTec.ZaldeLix.BoundaryRepresentation
{
	[ WrapperAttribute( "ZcBrEntity" ) ]
	public abstract class BrepEntity : RXObject
	{
		internal BrepEntity(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		unsafe internal ZcBrEntity* GetUnmanagedObject()
		{
			return (ZcBrEntity*)UnmanagedObject.ToPointer();
		}
	}
}
