using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Belvitia.Api {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.belvitia.api']/class[@name='PaymentMethod']"
	[global::Android.Runtime.Register ("com/belvitia/api/PaymentMethod", DoNotGenerateAcw=true)]
	public abstract class PaymentMethod : global::Java.Lang.Object {

		protected PaymentMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='PaymentMethod']/method[@name='getApiPath' and count(parameter)=0]"
		public abstract string? ApiPath {
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belvitia.api']/class[@name='PaymentMethod']/method[@name='buildJSON' and count(parameter)=0]"
		public abstract global::Org.Json.JSONObject? BuildJSON ();

	}
}
