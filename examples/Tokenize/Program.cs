// Tokenizes a card and prints its token, issuer data and authentication insight, or the error.
// Usage: dotnet run --project examples/Tokenize -- NUMBER MONTH YEAR [COUNTRY]
using Com.Belvitia.Api;

// With fewer than three arguments the program exits with code 2 before any Java object is made. A
// fourth argument is optional.
if (args.Length < 3) {
	Console.Error.WriteLine ("usage: Tokenize NUMBER MONTH YEAR [COUNTRY]");
	return 2;
}

// With only three arguments CountryCode stays null. The merchant account id and the insight
// request are fixed for the example.
var card = new Card_ {
	Number = args [0],
	ExpirationMonth = args [1],
	ExpirationYear = args [2],
	CountryCode = args.Length > 3 ? args [3] : null,
	MerchantAccountId = "example_merchant",
	AuthenticationInsightRequested = true,
};
var result = new PrintResult ();
new CardClient (new BraintreeClient ("sandbox_tokenization_key")).Tokenize (card, result);
// The exit code is 1 only if OnResult reported an error before Tokenize returned, and 0 otherwise.
return result.Failed ? 1 : 0;

/// <summary>
/// Deriving from Java.Lang.Object gives this callback a Java peer, so Java code can call OnResult
/// on it.
/// </summary>
class PrintResult : Java.Lang.Object, ICardTokenizeCallback {
	public bool Failed { get; private set; }

	public void OnResult (CardNonce? nonce, Java.Lang.Exception? error)
	{
		// An error wins over any nonce.
		if (error != null) {
			Console.Error.WriteLine ("error: " + error.Message);
			Failed = true;
			return;
		}
		// On success a nonce with BinData is assumed. A null nonce throws here, and a null BinData
		// throws at the first bin access.
		var bin = nonce!.BinData!;
		Console.WriteLine ("token: " + nonce.Token);
		Console.WriteLine ($"issuing bank: {bin.IssuingBank}, country: {bin.CountryOfIssuance}, product: {bin.ProductId}");
		Console.WriteLine ($"debit: {bin.Debit}, prepaid: {bin.Prepaid}, commercial: {bin.Commercial}, payroll: {bin.Payroll}, healthcare: {bin.Healthcare}, durbin regulated: {bin.DurbinRegulated}");
		// This prints "(no insight)" when either the insight or its regulation environment is
		// null.
		Console.WriteLine ("regulation environment: " + (nonce.AuthenticationInsight?.RegulationEnvironment ?? "(no insight)"));
	}
}
