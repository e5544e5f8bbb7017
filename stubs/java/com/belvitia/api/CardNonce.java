// Stand-in for the card library's CardNonce, from the binding's Register names and signatures: the
// token, issuer data and authentication insight read from the gateway's answer.
package com.belvitia.api;

import org.json.JSONException;
import org.json.JSONObject;

public class CardNonce {
	private final String token;
	private final BinData binData;
	private final AuthenticationInsight authenticationInsight;

	private CardNonce(String token, BinData binData, AuthenticationInsight authenticationInsight) {
		this.token = token;
		this.binData = binData;
		this.authenticationInsight = authenticationInsight;
	}

	static CardNonce fromJson(JSONObject json) throws JSONException {
		return new CardNonce(json.getString("token"), BinData.fromJson(json.optJSONObject("binData")),
				AuthenticationInsight.fromJson(json.optJSONObject("authenticationInsight")));
	}

	public String getToken() { return token; }
	public BinData getBinData() { return binData; }
	public AuthenticationInsight getAuthenticationInsight() { return authenticationInsight; }
}
