namespace Com.Belvitia.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belvitia.api']/interface[@name='CardTokenizeCallback']"
	[global::Android.Runtime.Register ("com/belvitia/api/CardTokenizeCallback", "", "Com.Belvitia.Api.ICardTokenizeCallbackInvoker")]
	#if NET
	public partial interface ICardTokenizeCallback : global::Android.Runtime.IJavaObject
	#else
	public partial interface ICardTokenizeCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable
	#endif
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/interface[@name='CardTokenizeCallback']/method[@name='onResult' and count(parameter)=2 and parameter[1][@type='com.belvitia.api.CardNonce'] and parameter[2][@type='java.lang.Exception']]"
		[global::Android.Runtime.Register ("onResult", "(Lcom/belvitia/api/CardNonce;Ljava/lang/Exception;)V", "GetOnResult_Lcom_belvitia_api_CardNonce_Ljava_lang_Exception_Handler:Com.Belvitia.Api.ICardTokenizeCallbackInvoker, Com.Belvitia.Api.Card")]
		void OnResult (global::Com.Belvitia.Api.CardNonce? p0, global::Java.Lang.Exception? p1);
	}

	// Wraps a Java CardTokenizeCallback, and holds the handler through which Java calls the OnResult
	// of the app's own callback.
	[global::Android.Runtime.Register ("com/belvitia/api/CardTokenizeCallback", DoNotGenerateAcw=true)]
	internal partial class ICardTokenizeCallbackInvoker : global::Java.Lang.Object, ICardTokenizeCallback {

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/belvitia/api/CardTokenizeCallback", typeof (ICardTokenizeCallbackInvoker));

		public ICardTokenizeCallbackInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		static global::System.Delegate? cb_onResult_Lcom_belvitia_api_CardNonce_Ljava_lang_Exception_;
#pragma warning disable 0169
		static global::System.Delegate GetOnResult_Lcom_belvitia_api_CardNonce_Ljava_lang_Exception_Handler ()
		{
			if (cb_onResult_Lcom_belvitia_api_CardNonce_Ljava_lang_Exception_ == null)
				cb_onResult_Lcom_belvitia_api_CardNonce_Ljava_lang_Exception_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnResult_Lcom_belvitia_api_CardNonce_Ljava_lang_Exception_);
			return cb_onResult_Lcom_belvitia_api_CardNonce_Ljava_lang_Exception_;
		}

		static void n_OnResult_Lcom_belvitia_api_CardNonce_Ljava_lang_Exception_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, global::System.IntPtr native_p1)
		{
			global::Com.Belvitia.Api.ICardTokenizeCallback __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.ICardTokenizeCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Belvitia.Api.CardNonce? p0 = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.CardNonce> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Exception? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnResult (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void OnResult (global::Com.Belvitia.Api.CardNonce? p0, global::Java.Lang.Exception? p1)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onResult.(Lcom/belvitia/api/CardNonce;Ljava/lang/Exception;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}
	}
}
