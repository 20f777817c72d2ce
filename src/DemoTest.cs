/*
 * At startup, loads the TextFilter text resource, turns its ASCII, enumeration and full-width
 * commas into '|', and writes the result to TextFilter.txt under the data path, replacing any
 * existing file.
 */
using UnityEngine;
using System.IO ;
using System.Runtime .InteropServices ;
 
public class DemoTest : MonoBehaviour {
	string str="中国人、毛泽东";
 	void Start () {
		#region 屏蔽字文件创建
		TextAsset mbin = Resources.Load("json/TextFilter") as TextAsset;
		 string filepath = Application.dataPath + "/TextFilter.txt";
		if (null != mbin)
		{
			string constr=mbin.text;
			//过滤分割符
			constr=constr.Replace(",","|").Replace("、","|").Replace("，","|");
			FileStream fs = new FileStream(filepath, FileMode.Create, FileAccess.Write);
			StreamWriter sw = new StreamWriter(fs);
			sw.Write(constr);
			sw.Close();
			fs.Close();
		}
		#endregion
	}
	
	// Update is called once per frame
	void Update () {
	
	}

}
