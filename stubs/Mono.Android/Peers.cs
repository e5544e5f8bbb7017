// Stand-in for the peer bookkeeping of .NET for Android's runtime, not the real one: managed objects
// that Java holds as proxies (mono/android/ManagedPeer in stubs/java), and the managed wrapper that
// stands for a Java object.
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {

	internal static unsafe class Peers {
		static readonly ConcurrentDictionary<int, object> peers = new ConcurrentDictionary<int, object> ();
		static int last_id;
		static readonly JniPeerMembers _members = RegisterNatives (new JniPeerMembers ("mono/android/ManagedPeer", typeof (Peers)));
		static readonly JniPeerMembers class_members = new JniPeerMembers ("java/lang/Class", typeof (Type));

		static JniPeerMembers RegisterNatives (JniPeerMembers members)
		{
			Jvm.RegisterNative (members.JniPeerType.PeerReference.Handle, "invoke", "(ILjava/lang/Object;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)Ljava/lang/Object;",
				(IntPtr) (delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) &Invoke);
			return members;
		}

		// A local reference to a new Java proxy for the bound interfaces of the managed object's class.
		internal static IntPtr Create (global::Java.Lang.Object managed)
		{
			int id = Interlocked.Increment (ref last_id);
			peers [id] = managed;
			IntPtr interfaces = Jvm.NewString (string.Join (" ", managed.GetType ().GetInterfaces ()
				.Select (i => i.GetCustomAttribute<RegisterAttribute> ()?.Name).OfType<string> ()));
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (id);
				args [1] = new JniArgumentValue (interfaces);
				return _members.StaticMethods.InvokeObjectMethod ("create.(ILjava/lang/String;)Ljava/lang/Object;", args).Handle;
			} finally {
				Jvm.DeleteLocalRef (interfaces);
			}
		}

		// The managed object whose peer the Java object is; else a new wrapper: the invoker of an
		// interface, or the most derived registered type of the object's Java class that is a T.
		internal static object? GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (handle);
			if (peers.TryGetValue (_members.StaticMethods.InvokeInt32Method ("idOf.(Ljava/lang/Object;)I", args), out object? peer)) {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					Jvm.DeleteLocalRef (handle);
				return peer;
			}
			Type wrapper = type.IsInterface
				? type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ()!.Connector!, true)!
				: WrapperType (handle, type);
			return Activator.CreateInstance (wrapper, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
		}

		static Type WrapperType (IntPtr handle, Type type)
		{
			string mono_android = typeof (Peers).Assembly.GetName ().Name!;
			var registered = AppDomain.CurrentDomain.GetAssemblies ()
				.Where (a => a.GetName ().Name == mono_android || a.GetReferencedAssemblies ().Any (r => r.Name == mono_android))
				.SelectMany (a => a.GetTypes ())
				.Where (t => !t.IsInterface && type.IsAssignableFrom (t))
				.ToLookup (t => t.GetCustomAttribute<RegisterAttribute> (false)?.Name);
			for (IntPtr c = Jvm.GetObjectClass (handle); c != IntPtr.Zero;) {
				string name = JNIEnv.GetString (class_members.InstanceMethods.InvokeObject ("getName.()Ljava/lang/String;", c, null).Handle, JniHandleOwnership.TransferLocalRef)!;
				IntPtr super = Jvm.GetSuperclass (c);
				Jvm.DeleteLocalRef (c);
				Type? found = registered [name.Replace ('.', '/')].FirstOrDefault ();
				if (found != null) {
					Jvm.DeleteLocalRef (super);
					return found;
				}
				c = super;
			}
			throw new InvalidCastException ("No registered managed type of the Java object is a " + type);
		}

		// ManagedPeer.invoke: runs the handler that the connector of the interface method names, as
		// Android's runtime would, with the proxy and the call's arguments.
		[UnmanagedCallersOnly]
		static IntPtr Invoke (IntPtr jnienv, IntPtr type, int id, IntPtr proxy, IntPtr name, IntPtr signature, IntPtr arguments)
		{
			try {
				string? method = Jvm.GetString (name), sig = Jvm.GetString (signature);
				RegisterAttribute register = peers [id].GetType ().GetInterfaces ().SelectMany (i => i.GetMethods ())
					.Select (m => m.GetCustomAttribute<RegisterAttribute> ())
					.First (r => r != null && r.Name == method && r.Signature == sig)!;
				string[] connector = register.Connector!.Split (':', 2);
				var handler = (Delegate) Type.GetType (connector [1], true)!
					.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)!.Invoke (null, null)!;
				var args = new object [Jvm.GetArrayLength (arguments) + 2];
				args [0] = jnienv;
				args [1] = proxy;
				for (int i = 2; i < args.Length; i++)
					args [i] = Jvm.GetObjectArrayElement (arguments, i - 2);
				handler.DynamicInvoke (args);
			} catch (System.Exception e) {
				Jvm.ThrowNew ("java/lang/RuntimeException", (e is TargetInvocationException { InnerException: { } inner } ? inner : e).Message);
			}
			return IntPtr.Zero;
		}
	}
}
