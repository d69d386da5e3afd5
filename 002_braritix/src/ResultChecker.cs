/*
 * Checks the signature in a payment result string of key=value fields.
 */
using System;
using Org.Json;
using System.Text.RegularExpressions;

namespace braritix
{
	public class ResultChecker
	{
		/// <summary>
		/// Return codes of CheckSign.
		/// </summary>
		public const int RESULT_INVALID_PARAM = 0;
		public const int RESULT_CHECK_SIGN_FAILED = 1;
		public const int RESULT_CHECK_SIGN_SUCCEED = 2;

		String mContent;

		public ResultChecker (String content)
		{
			mContent = content;
		}

		/**
     * 先验签
     */
		public int CheckSign ()
		{
			int retVal = RESULT_CHECK_SIGN_SUCCEED;
			JSONObject objContent = String2JSON (mContent, ";");
			String result = objContent.GetString ("result");
			// Drops the first character of the result value.
			result = result.Substring (1, result.Length - 1);
			// 解析result
			int iSignContentEnd = result.IndexOf ("&sign_type=");

			String signContent = "";
			// If "&sign_type=" is missing, IndexOf gives -1, Substring throws, and the check
			// fails.
			try {
				signContent = result.Substring (0, iSignContentEnd);
			} catch (Exception e) {
				retVal = RESULT_CHECK_SIGN_FAILED;
				return retVal;
			}
			JSONObject objResult = String2JSON (result, "&");
			// 获取待签名字符串
			String signType = objResult.GetString ("sign_type");
			signType = signType.Replace ("\"", "");

			// 获取签名值
			String sign = objResult.GetString ("sign");
			sign = sign.Replace ("\"", "");
			sign = sign.Replace ("}", "");

			// 进行验签
			if (signType.Equals ("RSA")) {
				if (!MobileSecurePayer.DoCheck (signContent, sign, ReadContextPage.RSA_ALIPAY_PUBLIC)) {
					retVal = RESULT_CHECK_SIGN_FAILED;
				}
			}
			return retVal;
		}

		/// <summary>
		/// Splits str on split as a regex pattern, then each piece at its first "=": "a=b=c" gives
		/// key "a", value "b=c".
		/// </summary>
		public JSONObject String2JSON (String str, String split)
		{
			JSONObject json = new JSONObject ();
			String[] arrStr = Regex.Split (str, split, RegexOptions.IgnoreCase);
			for (int i = 0; i < arrStr.Length; i++) {
				String[] arrKeyValue = Regex.Split (arrStr [i], "=", RegexOptions.IgnoreCase);
				// A piece with no "=" makes Substring throw.
				json.Put (arrKeyValue [0], arrStr [i].Substring (arrKeyValue [0].Length + 1));
			}
			return json;
		}
	}
}
