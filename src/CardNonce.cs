using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api {

	/// <summary>
	/// The result of tokenizing a card: the single-use token, with the card's issuer data and, when the
	/// card asked for it, its authentication insight.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belvitia.api']/class[@name='CardNonce']"
	[global::Android.Runtime.Register ("com/belvitia/api/CardNonce", DoNotGenerateAcw=true)]
	public class CardNonce : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/belvitia/api/CardNonce", typeof (CardNonce));

		protected CardNonce (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='CardNonce']/method[@name='getToken' and count(parameter)=0]"
		public unsafe string? Token {
			[Register ("getToken", "()Ljava/lang/String;", "")]
			get { return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getToken.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='CardNonce']/method[@name='getBinData' and count(parameter)=0]"
		public unsafe global::Com.Belvitia.Api.BinData? BinData {
			[Register ("getBinData", "()Lcom/belvitia/api/BinData;", "")]
			get { return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.BinData> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBinData.()Lcom/belvitia/api/BinData;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='CardNonce']/method[@name='getAuthenticationInsight' and count(parameter)=0]"
		public unsafe global::Com.Belvitia.Api.AuthenticationInsight? AuthenticationInsight {
			[Register ("getAuthenticationInsight", "()Lcom/belvitia/api/AuthenticationInsight;", "")]
			get { return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.AuthenticationInsight> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAuthenticationInsight.()Lcom/belvitia/api/AuthenticationInsight;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
		}

	}
}
