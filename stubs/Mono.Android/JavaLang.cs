// Stand-in for Java.Lang of .NET for Android, not the real assembly: java.lang.Object and
// java.lang.Exception wrappers over a JNI global reference.
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		// An object of a managed class gets a Java peer: a proxy for the bound Java interfaces that
		// its class implements, whose calls run the binding's own handlers.
		public Object () => SetHandle (Peers.Create (this), JniHandleOwnership.TransferLocalRef);

		public Object (IntPtr handle, JniHandleOwnership transfer) => SetHandle (handle, transfer);

		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) => Handle = Jvm.Take (value, transfer);

		public override unsafe string? ToString ()
			=> JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("toString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T?) Peers.GetObject (handle, transfer, typeof (T));
	}

	// A Java exception, thrown where a Java call left one pending and handed to callbacks; its
	// Message is the Java message.
	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : System.Exception, IJavaObject {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Exception));

		public unsafe Exception (IntPtr handle, JniHandleOwnership transfer)
			: base (JNIEnv.GetString (_members.InstanceMethods.InvokeObject ("getMessage.()Ljava/lang/String;", handle, null).Handle, JniHandleOwnership.TransferLocalRef))
			=> Handle = Jvm.Take (handle, transfer);

		public IntPtr Handle { get; }
	}
}
