/*
 * Managed wrapper over the Java BraintreeClient. Its public constructor turns the authorization
 * into a Java string, builds the Java object through this type's JNI members and keeps a handle to
 * it, deleting the temporary string afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeClient']"
	[global::Android.Runtime.Register ("com/belvitia/api/BraintreeClient", DoNotGenerateAcw=true)]
	public class BraintreeClient : global::Java.Lang.Object {

		/// <summary>
		/// Looked up once for the type, and every JNI call this wrapper makes goes through these
		/// members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/BraintreeClient", typeof (BraintreeClient));

		/// <summary>
		/// Wraps a Java reference that already exists, so no Java constructor runs.
		/// </summary>
		protected BraintreeClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belvitia.api']/class[@name='BraintreeClient']/constructor[@name='BraintreeClient' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe BraintreeClient (string? authorization) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips building a second Java object when a handle has already been set.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_authorization = JNIEnv.NewString (authorization);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_authorization);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// The handle must be set before FinishCreateInstance, which is passed this
				// wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs whether or not construction throws, so the temporary Java string is always
				// released.
				JNIEnv.DeleteLocalRef (native_authorization);
			}
		}

	}
}
