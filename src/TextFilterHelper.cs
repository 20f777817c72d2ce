/*
 * Loads a '|'-separated word list from the TextFilter resource into a shared TrieFilter and
 * removes matches from text. ReadTexts must run before CheckText, which otherwise returns an empty
 * string.
 */
using System;
using UnityEngine;
using Zentetra.Util;

public class TextFilterHelper {
	private static TextFilterHelper instance;
	private static TrieFilter mTrieFilter;

	/// <summary>
	/// 读出屏蔽字文件
	/// </summary>
	public static void ReadTexts() {
		TextAsset mbin = Resources.Load("json/TextFilter") as TextAsset;
		if (null != mbin)
		{
			string constr=mbin.text;
			string[] consArray=constr.Split(new char[]{'|'});
			mTrieFilter=new TrieFilter();
			for(int i=0;i<consArray.Length;i++){
				mTrieFilter.AddKey(consArray[i]);
			}
		}else{
			Debug.LogError("TextFilter is not found");
		}
	}

	public static string CheckText(string str) {
		string returnStr=string.Empty;
		if (mTrieFilter!=null) {
			// Any '★' already present in the input is removed along with the filter's
			// replacements.
			returnStr=mTrieFilter.Replace(str,'★');
			returnStr=returnStr.Replace("★",string.Empty);//国际化要求不显示
		}
		return returnStr;
    }
}
