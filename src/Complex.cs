/*
 * Wraps a native complex and lets callers enumerate its shells, either all of them through Shells
 * or from a given start shell, by building a new ComplexShellCollection on each call.
 */
using System;
using EvnoTec.ZaldeLix.Runtime;
using EvnoTec.ZaldeLix.Geometry;


namespace EvnoTec.ZaldeLix.BoundaryRepresentation
{
	[ WrapperAttribute( "ZcBrComplex" ) ]
	public sealed class Complex : BrepEntity
	{
		unsafe internal ZcBrComplex* GetUnmanagedObject()
		{
			return (ZcBrComplex*)UnmanagedObject.ToPointer();
		}

		internal Complex(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		public ComplexShellCollection GetShellsStartingFrom(Shell startFrom)
		{
			return new ComplexShellCollection(this, startFrom);
		}
		public ComplexShellCollection Shells
		{
			get
			{
				return new ComplexShellCollection(this, null);
			}
		}
	}
}
