// Stand-in for the card library's CardTokenizeCallback, from the binding's Register name and signature.
package com.belvitia.api;

public interface CardTokenizeCallback {
	void onResult(CardNonce cardNonce, Exception error);
}
