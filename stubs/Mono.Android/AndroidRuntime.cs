// Stand-in for Android.Runtime of .NET for Android, not the real assembly: the binding's attributes,
// handle ownership and string helpers, on the JVM that Jvm.cs starts.
using Java.Interop;

namespace Android.Runtime {

	// Ties a managed type or member to its Java name and signature; on an interface or an interface
	// method the connector names the invoker type or the handler that Java calls through.
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) => Name = name;

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; }
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) {}
	}

	public static class JNIEnv {
		public static IntPtr NewString (string? text) => Jvm.NewString (text);

		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			string? text = Jvm.GetString (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				Jvm.DeleteLocalRef (value);
			return text;
		}

		public static void DeleteLocalRef (IntPtr handle) => Jvm.DeleteLocalRef (handle);

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : Jvm.NewLocalRef (value.Handle);
	}

	public static class JNINativeWrapper {
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}
}
