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
}
