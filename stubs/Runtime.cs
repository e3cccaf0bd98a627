// Stand-in for the host CAD system's managed runtime (EvnoTec.ZaldeLix.Runtime): not the real thing.
// It holds only what the wrappers and their callers use; its native half is the stand-in in ZcBr.cs.
using System;
using System.Reflection;

namespace EvnoTec.ZaldeLix.Runtime
{
	[ AttributeUsage( AttributeTargets.Class | AttributeTargets.Enum ) ]
	public sealed class WrapperAttribute : Attribute
	{
		public WrapperAttribute(string unmanagedClassName)
		{
		}
	}

	public abstract class RXObject : IDisposable
	{
		IntPtr m_unmanagedObject;
		bool m_autoDelete;

		protected RXObject(IntPtr unmanagedPointer, bool autoDelete)
		{
			m_unmanagedObject = unmanagedPointer;
			m_autoDelete = autoDelete;
		}

		public IntPtr UnmanagedObject
		{
			get
			{
				return m_unmanagedObject;
			}
		}

		public void Dispose()
		{
			if (m_autoDelete)
				ZcRxObject.Delete(m_unmanagedObject);
			m_autoDelete = false;
		}

		// The host's way of handing a caller a wrapper over one of its native objects.
		public static T Create<T>(IntPtr unmanagedPointer, bool autoDelete) where T : RXObject
		{
			return (T)Activator.CreateInstance(typeof(T), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { unmanagedPointer, autoDelete }, null);
		}

		// Names the native object, so that a caller can tell the elements of a brep apart.
		public override string ToString()
		{
			return ZcRxObject.Name(m_unmanagedObject);
		}
	}
}

namespace EvnoTec.ZaldeLix.Geometry
{
}
