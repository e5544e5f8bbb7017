// Stand-in for the runtime of .NET for Android, not the real one: it starts the machine's OpenJDK in
// this process, in place of Android's ART, and makes the JNI calls that the binding asks for.
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace Java.Interop {

	internal static unsafe class Jvm {

		const int Version = 0x00010008;
		static readonly object start_lock = new object ();
		static volatile IntPtr vm;
		[ThreadStatic] static IntPtr env;

		[StructLayout (LayoutKind.Sequential)]
		struct InitArgs {
			public int version;
			public int nOptions;
			public IntPtr* options;
			public byte ignoreUnrecognized;
		}

		// The JNIEnv of this thread; the first call starts the JVM, and a thread new to it is attached.
		static IntPtr Env {
			get {
				if (env == IntPtr.Zero) {
					lock (start_lock) {
						if (vm == IntPtr.Zero)
							Start ();
					}
					IntPtr e;
					if (((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) (*(IntPtr**) vm) [4]) (vm, &e, IntPtr.Zero) != 0)
						throw new InvalidOperationException ("AttachCurrentThread failed");
					env = e;
				}
				return env;
			}
		}

		static void Start ()
		{
			string home = Environment.GetEnvironmentVariable ("JAVA_HOME") ?? JdkFromPath ();
			IntPtr lib = NativeLibrary.Load (Path.Combine (home, "lib", "server", "libjvm.so"));
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, InitArgs*, int>) NativeLibrary.GetExport (lib, "JNI_CreateJavaVM");
			string classPath = Environment.GetEnvironmentVariable ("MONO_ANDROID_CLASSPATH")
				?? typeof (Jvm).Assembly.GetCustomAttributes<AssemblyMetadataAttribute> ().First (a => a.Key == "JavaClassPath").Value!;
			IntPtr* option = stackalloc IntPtr [2] { Marshal.StringToCoTaskMemUTF8 ("-Djava.class.path=" + classPath), IntPtr.Zero };
			var args = new InitArgs { version = Version, nOptions = 1, options = option };
			IntPtr v, e;
			if (create (&v, &e, &args) != 0)
				throw new InvalidOperationException ("JNI_CreateJavaVM failed for " + home);
			vm = v;
		}

		static string JdkFromPath ()
		{
			foreach (string dir in (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')) {
				var java = new FileInfo (Path.Combine (dir, "java"));
				if (java.Exists)
					return Path.GetDirectoryName (Path.GetDirectoryName ((java.ResolveLinkTarget (true) ?? java).FullName))!;
			}
			throw new InvalidOperationException ("No java on PATH and no JAVA_HOME");
		}

		static IntPtr* F => *(IntPtr**) Env;

		// A Java exception left pending by the last call is cleared and thrown as Java.Lang.Exception.
		static void ThrowPending ()
		{
			IntPtr e = Env;
			IntPtr t = ((delegate* unmanaged<IntPtr, IntPtr>) F [15]) (e);
			if (t == IntPtr.Zero)
				return;
			((delegate* unmanaged<IntPtr, void>) F [17]) (e);
			// Every pending throwable becomes a Java.Lang.Exception here, even one that is not a
			// java.lang.Exception. .NET for Android instead surfaces it as a Java.Lang.Throwable
			// wrapper of its registered Java type.
			throw new global::Java.Lang.Exception (t, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		static T Checked<T> (T value)
		{
			ThrowPending ();
			return value;
		}

		internal static IntPtr FindClass (string name)
		{
			fixed (byte* n = Utf8 (name))
				return Checked (((delegate* unmanaged<IntPtr, byte*, IntPtr>) F [6]) (Env, n));
		}

		internal static IntPtr GetSuperclass (IntPtr type) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) F [10]) (Env, type);

		internal static void ThrowNew (string type, string message)
		{
			IntPtr c = FindClass (type);
			fixed (byte* m = Utf8 (message))
				((delegate* unmanaged<IntPtr, IntPtr, byte*, int>) F [14]) (Env, c, m);
		}

		internal static IntPtr NewGlobalRef (IntPtr o) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) F [21]) (Env, o);

		internal static void DeleteLocalRef (IntPtr o) => ((delegate* unmanaged<IntPtr, IntPtr, void>) F [23]) (Env, o);

		internal static IntPtr NewLocalRef (IntPtr o) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) F [25]) (Env, o);

		internal static IntPtr NewObject (IntPtr type, IntPtr ctor, JniArgumentValue* args)
			=> Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) F [30]) (Env, type, ctor, args));

		internal static IntPtr GetObjectClass (IntPtr o) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) F [31]) (Env, o);

		internal static IntPtr GetMethodID (IntPtr type, string name, string signature) => MemberId (33, type, name, signature);

		internal static IntPtr GetStaticMethodID (IntPtr type, string name, string signature) => MemberId (113, type, name, signature);

		internal static IntPtr GetStaticFieldID (IntPtr type, string name, string signature) => MemberId (144, type, name, signature);

		static IntPtr MemberId (int index, IntPtr type, string name, string signature)
		{
			fixed (byte* n = Utf8 (name), s = Utf8 (signature))
				return Checked (((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>) F [index]) (Env, type, n, s));
		}

		internal static IntPtr CallObject (IntPtr o, IntPtr method, JniArgumentValue* args)
			=> Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) F [36]) (Env, o, method, args));

		internal static bool CallBoolean (IntPtr o, IntPtr method, JniArgumentValue* args)
			=> Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, byte>) F [39]) (Env, o, method, args)) != 0;

		internal static int CallInt (IntPtr o, IntPtr method, JniArgumentValue* args)
			=> Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>) F [51]) (Env, o, method, args));

		internal static void CallVoid (IntPtr o, IntPtr method, JniArgumentValue* args)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) F [63]) (Env, o, method, args);
			ThrowPending ();
		}

		internal static IntPtr CallStaticObject (IntPtr type, IntPtr method, JniArgumentValue* args)
			=> Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) F [116]) (Env, type, method, args));

		internal static int CallStaticInt (IntPtr type, IntPtr method, JniArgumentValue* args)
			=> Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>) F [131]) (Env, type, method, args));

		internal static IntPtr GetStaticObjectField (IntPtr type, IntPtr field)
			=> Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) F [145]) (Env, type, field));

		internal static IntPtr NewString (string? text)
		{
			if (text == null)
				return IntPtr.Zero;
			fixed (char* c = text)
				return Checked (((delegate* unmanaged<IntPtr, char*, int, IntPtr>) F [163]) (Env, c, text.Length));
		}

		internal static string? GetString (IntPtr s)
		{
			if (s == IntPtr.Zero)
				return null;
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) F [164]) (Env, s);
			char* chars = ((delegate* unmanaged<IntPtr, IntPtr, byte*, char*>) F [165]) (Env, s, null);
			try {
				return new string (chars, 0, length);
			} finally {
				((delegate* unmanaged<IntPtr, IntPtr, char*, void>) F [166]) (Env, s, chars);
			}
		}

		internal static int GetArrayLength (IntPtr array) => ((delegate* unmanaged<IntPtr, IntPtr, int>) F [171]) (Env, array);

		internal static IntPtr GetObjectArrayElement (IntPtr array, int index)
			=> Checked (((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) F [173]) (Env, array, index));

		internal static void RegisterNative (IntPtr type, string name, string signature, IntPtr function)
		{
			fixed (byte* n = Utf8 (name), s = Utf8 (signature)) {
				IntPtr* method = stackalloc IntPtr [3] { (IntPtr) n, (IntPtr) s, function };
				Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr*, int, int>) F [215]) (Env, type, method, 1));
			}
		}

		static byte[] Utf8 (string text) => Encoding.UTF8.GetBytes (text + "\0");

		// The global reference a wrapper keeps for the reference it is handed.
		internal static IntPtr Take (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return handle;
			IntPtr global = NewGlobalRef (handle);
			if (transfer == global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (handle);
			return global;
		}
	}
}
