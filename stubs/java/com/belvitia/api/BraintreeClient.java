// Stand-in for the card library's BraintreeClient and the payment gateway behind it, which is not
// rebuilt: it answers a card's request in the process. It refuses an empty authorization and a card
// with no number, makes a fresh token for each call, looks the issuer data up by the number's first
// six digits in a small table of its own, and computes an authentication insight from the card's
// country code when the card asks for one with a merchant account id.
package com.belvitia.api;

import java.util.Map;
import java.util.Set;
import java.util.UUID;
import org.json.JSONException;
import org.json.JSONObject;

public class BraintreeClient {
	private static final String[] BIN_FIELDS = {"commercial", "countryOfIssuance", "debit", "durbinRegulated",
			"healthcare", "issuingBank", "payroll", "prepaid", "productId"};
	private static final Map<String, String[]> BINS = Map.of(
			"411111", new String[] {"No", "USA", "No", "No", "No", "First Sample Bank", "No", "No", "A"},
			"555555", new String[] {"Yes", "DEU", "Yes", "No", "No", "Beispielbank AG", "No", "Yes", "MCB"});
	private static final Set<String> PSD2_COUNTRIES = Set.of("AT", "BE", "BG", "CY", "CZ", "DE", "DK", "EE", "ES",
			"FI", "FR", "GB", "GR", "HR", "HU", "IE", "IS", "IT", "LI", "LT", "LU", "LV", "MT", "NL", "NO", "PL", "PT",
			"RO", "SE", "SI", "SK");

	private final String authorization;

	public BraintreeClient(String authorization) {
		this.authorization = authorization;
	}

	JSONObject tokenize(JSONObject request) throws Exception {
		if (authorization == null || authorization.isEmpty())
			throw new Exception("Authorization is empty");
		JSONObject card = request.getJSONObject("creditCard");
		String number = card.optString("number");
		if (number.isEmpty())
			throw new Exception("Card number is required");

		JSONObject response = new JSONObject().put("token", UUID.randomUUID().toString()).put("binData", binData(number));
		if (request.optBoolean("authenticationInsight") && !request.optString("merchantAccountId").isEmpty())
			response.put("authenticationInsight", new JSONObject().put("regulationEnvironment",
					regulationEnvironment(card.getJSONObject("billingAddress").optString("countryCode"))));
		return response;
	}

	private static JSONObject binData(String number) throws JSONException {
		String[] values = number.length() < 6 ? null : BINS.get(number.substring(0, 6));
		JSONObject binData = new JSONObject();
		for (int i = 0; i < BIN_FIELDS.length; i++)
			binData.put(BIN_FIELDS[i], values == null ? "Unknown" : values[i]);
		return binData;
	}

	private static String regulationEnvironment(String countryCode) {
		if (countryCode.isEmpty())
			return "unavailable";
		return PSD2_COUNTRIES.contains(countryCode.toUpperCase()) ? "psd2" : "unregulated";
	}
}
