// Stand-in for the card library's AuthenticationInsight, from the binding's Register names and
// signatures: the regulation environment that the gateway found for the card.
package com.belvitia.api;

import org.json.JSONObject;

public class AuthenticationInsight {
	private final String regulationEnvironment;

	private AuthenticationInsight(String regulationEnvironment) {
		this.regulationEnvironment = regulationEnvironment;
	}

	static AuthenticationInsight fromJson(JSONObject json) {
		return json == null ? null : new AuthenticationInsight(json.optString("regulationEnvironment", null));
	}

	public String getRegulationEnvironment() { return regulationEnvironment; }
}
