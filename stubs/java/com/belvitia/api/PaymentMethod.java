// Stand-in for the card library's PaymentMethod, written from the binding's Register names and
// signatures: what is tokenized, with the path its request goes to and the request itself.
package com.belvitia.api;

import org.json.JSONException;
import org.json.JSONObject;

public abstract class PaymentMethod {
	public abstract String getApiPath();

	public abstract JSONObject buildJSON() throws JSONException;
}
