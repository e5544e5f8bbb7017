/*
 * Wraps a Java client object whose single operation, Tokenize, hands a card and a callback to
 * Java. A managed caller builds it around the client object passed to the constructor, then calls
 * Tokenize. When a managed subclass overrides Tokenize, Java reaches that override through the
 * cached delegate and the static n_ callback.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api {
	[global::Android.Runtime.RegisterAttribute ("com/belvitia/api/CardClient", DoNotGenerateAcw=true)]
	public class CardClient : global::Java.Lang.Object {

		/// <summary>
		/// Caches the Java class and the constructor and tokenize method IDs, looked up by their
		/// encoded strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/CardClient", typeof (CardClient));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java CardClient that already exists; transfer decides who owns the reference.
		/// </summary>
		protected CardClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belvitia.api']/class[@name='CardClient']/constructor[@name='CardClient' and count(parameter)=1 and parameter[1][@type='com.belvitia.api.BraintreeClient']]"
		[Register (".ctor", "(Lcom/belvitia/api/BraintreeClient;)V", "")]
		public unsafe CardClient (global::Com.Belvitia.Api.BraintreeClient p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the runtime is building this object around an existing Java
			// instance, so creating a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The same argument block serves both steps: StartCreateInstance allocates the
				// Java object for GetType(), and FinishCreateInstance runs its constructor with p0
				// once SetHandle has tied it to this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/belvitia/api/BraintreeClient;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/belvitia/api/BraintreeClient;)V", this, __args);
			} finally {
				// Keeps the p0 wrapper alive until the Java constructor call has returned.
				GC.KeepAlive (p0);
			}
		}

		static global::System.Delegate? cb_tokenize_Lcom_belvitia_api_Card_Lcom_belvitia_api_CardTokenizeCallback_;
#pragma warning disable 0169
		static global::System.Delegate GetTokenize_Lcom_belvitia_api_Card_Lcom_belvitia_api_CardTokenizeCallback_Handler ()
		{
			if (cb_tokenize_Lcom_belvitia_api_Card_Lcom_belvitia_api_CardTokenizeCallback_ == null)
				cb_tokenize_Lcom_belvitia_api_Card_Lcom_belvitia_api_CardTokenizeCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Tokenize_Lcom_belvitia_api_Card_Lcom_belvitia_api_CardTokenizeCallback_);
			return cb_tokenize_Lcom_belvitia_api_Card_Lcom_belvitia_api_CardTokenizeCallback_;
		}

		/// <summary>
		/// Java calls in here: the client, card and callback are each wrapped without taking their
		/// references, then the virtual Tokenize runs so a subclass override receives them.
		/// </summary>
		static void n_Tokenize_Lcom_belvitia_api_Card_Lcom_belvitia_api_CardTokenizeCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_card, IntPtr native__callback)
		{
			global::Com.Belvitia.Api.CardClient __this = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.CardClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Belvitia.Api.Card_? card = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.Card_> (native_card, JniHandleOwnership.DoNotTransfer);
			global::Com.Belvitia.Api.ICardTokenizeCallback? _callback = global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.ICardTokenizeCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Tokenize (card, _callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='CardClient']/method[@name='tokenize' and count(parameter)=2 and parameter[1][@type='com.belvitia.api.Card'] and parameter[2][@type='com.belvitia.api.CardTokenizeCallback']]"
		[Register ("tokenize", "(Lcom/belvitia/api/Card;Lcom/belvitia/api/CardTokenizeCallback;)V", "GetTokenize_Lcom_belvitia_api_Card_Lcom_belvitia_api_CardTokenizeCallback_Handler")]
		public virtual unsafe void Tokenize (global::Com.Belvitia.Api.Card_? p0, global::Com.Belvitia.Api.ICardTokenizeCallback? p1)
		{
			try {
				// Two slots in signature order, card then callback; either may be null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("tokenize.(Lcom/belvitia/api/Card;Lcom/belvitia/api/CardTokenizeCallback;)V", this, __args);
			} finally {
				// Both wrappers stay alive until the Java tokenize call returns, since only their
				// handles are in the argument block.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
