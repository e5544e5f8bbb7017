// Stand-in for Java.Interop's peer members, not the real assembly: each member is found on the JVM by
// the "name.signature" string that the binding passes, and called through JNI.
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {

	public readonly struct JniObjectReference {
		public JniObjectReference (IntPtr handle) => Handle = handle;
		public IntPtr Handle { get; }
	}

	// One JNI jvalue.
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue {
		/// <summary>
		/// Only the boolean, int and reference members of a jvalue are here, while Java.Interop's
		/// struct also takes byte, char, short, long, float and double.
		/// </summary>
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] IntPtr l;

		public JniArgumentValue (bool value) : this () => z = value;
		public JniArgumentValue (int value) : this () => i = value;
		public JniArgumentValue (IntPtr value) : this () => l = value;
		public JniArgumentValue (IJavaObject? value) : this () => l = value?.Handle ?? IntPtr.Zero;
	}

	public sealed class JniType {
		internal JniType (string name)
		{
			IntPtr local = Jvm.FindClass (name);
			PeerReference = new JniObjectReference (Jvm.Take (local, JniHandleOwnership.TransferLocalRef));
		}

		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (JniPeerType);
			StaticMethods = new JniStaticMethods (JniPeerType);
			StaticFields = new JniStaticFields (JniPeerType);
		}

		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }
	}

	// Member ids by their "name.signature" string, looked up once.
	public abstract class JniMembers {
		readonly ConcurrentDictionary<string, IntPtr> ids = new ConcurrentDictionary<string, IntPtr> ();
		readonly Func<IntPtr, string, string, IntPtr> lookup;

		private protected JniMembers (JniType type, Func<IntPtr, string, string, IntPtr> lookup)
		{
			Type = type.PeerReference.Handle;
			this.lookup = lookup;
		}

		private protected IntPtr Type { get; }

		private protected IntPtr Id (string encodedMember) => ids.GetOrAdd (encodedMember, m => {
			int dot = m.IndexOf ('.');
			return lookup (Type, m.Substring (0, dot), m.Substring (dot + 1));
		});
	}

	/// <summary>
	/// StartCreateInstance here ignores declaringType and always builds an object of this members'
	/// own Java class, whereas Java.Interop finds the constructor on the Java class bound to
	/// declaringType.
	/// </summary>
	public sealed unsafe class JniInstanceMethods : JniMembers {
		internal JniInstanceMethods (JniType type) : base (type, Jvm.GetMethodID) {}

		// The Java constructor runs here; FinishCreateInstance has nothing left to do.
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			=> new JniObjectReference (Jvm.NewObject (Type, Id ("<init>." + constructorSignature), parameters));

		public void FinishCreateInstance (string constructorSignature, IJavaObject self, JniArgumentValue* parameters) {}

		public void InvokeVirtualVoidMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
			=> Jvm.CallVoid (self.Handle, Id (encodedMember), parameters);

		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
			=> InvokeObject (encodedMember, self.Handle, parameters);

		internal JniObjectReference InvokeObject (string encodedMember, IntPtr self, JniArgumentValue* parameters)
			=> new JniObjectReference (Jvm.CallObject (self, Id (encodedMember), parameters));

		public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
			=> Jvm.CallBoolean (self.Handle, Id (encodedMember), parameters);

		public int InvokeVirtualInt32Method (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
			=> Jvm.CallInt (self.Handle, Id (encodedMember), parameters);
	}

	public sealed unsafe class JniStaticMethods : JniMembers {
		internal JniStaticMethods (JniType type) : base (type, Jvm.GetStaticMethodID) {}

		public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
			=> new JniObjectReference (Jvm.CallStaticObject (Type, Id (encodedMember), parameters));

		public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters)
			=> Jvm.CallStaticInt (Type, Id (encodedMember), parameters);
	}

	public sealed class JniStaticFields : JniMembers {
		internal JniStaticFields (JniType type) : base (type, Jvm.GetStaticFieldID) {}

		public JniObjectReference GetObjectValue (string encodedMember)
			=> new JniObjectReference (Jvm.GetStaticObjectField (Type, Id (encodedMember)));
	}
}
