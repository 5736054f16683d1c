using UnityEngine;

public static class Mesure {

	//amounts are kept in euros: EURO, DOLLAR, RUB_RUS, GRIVNYA, RUB_BLR for one euro
	static float[] RATES = { 1f, 1.35f, 47f, 15f, 14000f };

	//grams in kilograms or pounds
	public static string GetMassKiloString(float grams)
	{
		if (Global.MASSUNIT == 1)
			return (grams / 453.6f).ToString("0.00") + MenuTextes.PND;
		return (grams / 1000f).ToString("0.00") + MenuTextes.KG;
	}

	//metres in metres or feet
	public static string GetLenString(float metres)
	{
		if (Global.LENGTHUNIT == 1)
			return (metres * 3.281f).ToString("0.0") + MenuTextes.Foot;
		return metres.ToString("0.0") + MenuTextes.Meter;
	}

	//euros in the currency chosen in Options
	public static string GetCost(float euros)
	{
		string sum = (euros * RATES[Global.CURRENCY]).ToString("0.00");
		if (Global.CURRENCY == 1)
			return sum + MenuTextes.DOLLAR;
		if (Global.CURRENCY == 2)
			return sum + MenuTextes.RUB_RUS;
		if (Global.CURRENCY == 3)
			return sum + MenuTextes.GRIVNYA;
		if (Global.CURRENCY == 4)
			return sum + MenuTextes.RUB_BLR;
		return sum + MenuTextes.EURO;
	}
}
