// Stand-in for Org.Json of .NET for Android, not the real assembly: a wrapper of Android's own
// org.json.JSONObject, which Debian's libandroid-json-java provides.
using Android.Runtime;
using Java.Interop;

namespace Org.Json {

	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/json/JSONObject", typeof (JSONObject));

		protected JSONObject (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public unsafe JSONObject (string json) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_json);
				SetHandle (_members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}
	}
}
