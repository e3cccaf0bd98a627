/*
 * Wraps a native hit object and hashes by its native address.
 */
using System;
using EvnoTec.ZaldeLix.Runtime;
using EvnoTec.ZaldeLix.Geometry;

namespace EvnoTec.ZaldeLix.BoundaryRepresentation
{
	[ WrapperAttribute( "ZcBrHit" ) ]
	public sealed class Hit : RXObject
	{
		internal Hit(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		unsafe internal ZcBrHit* GetUnmanagedObject()
		{
			return (ZcBrHit*)UnmanagedObject.ToPointer();
		}

		/// <summary>
		/// With unchecked casting only the low 32 bits survive, so address 0x100000010 hashes to
		/// 16.
		/// </summary>
		public override sealed int GetHashCode()
		{
			return (int)UnmanagedObject.ToInt64();
		}
	}
}
