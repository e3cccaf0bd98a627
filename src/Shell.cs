/*
 * Wraps a native shell and exposes its faces through a ShellFaceCollection built anew on each
 * access; Faces uses a null start face, and GetFacesStartingFrom uses the caller's.
 */
using System;
using EvnoTec.ZaldeLix.Runtime;
using EvnoTec.ZaldeLix.Geometry;


namespace EvnoTec.ZaldeLix.BoundaryRepresentation
{
	[ WrapperAttribute( "ZcBrShell" ) ]
	public sealed class Shell : BrepEntity
	{
		unsafe internal ZcBrShell* GetUnmanagedObject()
		{
			return (ZcBrShell*)UnmanagedObject.ToPointer();
		}

		internal Shell(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		public ShellFaceCollection GetFacesStartingFrom(Face startFrom)
		{
			return new ShellFaceCollection(this, startFrom);
		}
		public ShellFaceCollection Faces
		{
			get
			{
				return new ShellFaceCollection(this, null);
			}
		}
	}
}
