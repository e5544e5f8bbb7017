// Stand-in for the card library's CardClient, from the binding's Register names and signatures: it
// sends the card's request through the BraintreeClient and hands the nonce or the refusal to the
// callback, once, on the caller's thread.
package com.belvitia.api;

public class CardClient {
	private final BraintreeClient braintreeClient;

	public CardClient(BraintreeClient braintreeClient) {
		this.braintreeClient = braintreeClient;
	}

	public void tokenize(Card card, CardTokenizeCallback callback) {
		CardNonce nonce;
		try {
			nonce = CardNonce.fromJson(braintreeClient.tokenize(card.buildJSON()));
		} catch (Exception error) {
			callback.onResult(null, error);
			return;
		}
		callback.onResult(nonce, null);
	}
}
