/*
 * A Unity test behaviour with three unrelated pieces. Each left click raises a target by 10 and
 * tweens an image's fill toward it over two seconds. Update averages the frame rate over
 * half-second windows for OnGUI to show. Static helpers pull brace-wrapped segments out of a
 * description and splice them back into its text; they share static fields, so GetDes resets those
 * before each run.
 */
using DG.Tweening;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using DG.Tweening.Core.Enums;
using DG.Tweening.Plugins;
using ZaldeVex;
using Msg;

public class TestLoad : MonoSingleton<TestLoad> {

    private string str = "数字步涨测试 ->{0}";
    public float mPosY = 540;

    private float f_lastInterval;
    private int i_frames = 0;
    private float f_fps;
    public float f_updataInterval = 0.5f;

    Button mBtn;

    public Texts mText;
    public Images mImages;

    int starNum = 0;
    int endNum = 100;
    /// <summary>
    /// Running click target; starNum only catches up when a tween completes, so it is where the
    /// next tween starts.
    /// </summary>
    int addCount = 0;

    private string testString;


    private void Awake()
    {
        
    }


    void LateUpdate()
    {
         if (Input.GetMouseButtonDown(0))
        {
            addCount += 10;

            // The setter writes the fill instead of starNum, as a fraction of endNum: a value of
            // 30 gives a fill of 0.3.
            DOTween.To(() => starNum, x => mImages.fillAmount = (float)x / endNum, addCount, 2).OnComplete(() =>
            {
                starNum = addCount;
            });

        }
    }

    private void OnEnable()
    {

    }

    // Use this for initialization
    void Start()
    {
        f_lastInterval = Time.realtimeSinceStartup;
        i_frames = 0;
    }

    void OnGUI()
    {
        GUI.Label(new Rect(Screen.width / 2, 0, 100, 100), "FPS: " + f_fps);
    }

    // Update is called once per frame

    void Update()
    {
        ++i_frames;
        print("i_frames=====::" + i_frames);
        if (Time.realtimeSinceStartup > f_lastInterval + f_updataInterval)
        {
            // Example: 30 frames over 0.5 s gives 60.
            f_fps = i_frames / (Time.realtimeSinceStartup - f_lastInterval);
            print("f_fps=====::" + f_fps);
            i_frames = 0;
            f_lastInterval = Time.realtimeSinceStartup;
        }
    }

    List<string> sl = new List<string>();




    public  delegate void  PrintLine(string str);

    public void Test(string tes)
    {
       

     // This local named print hides MonoBehaviour.print, hence the qualified calls inside and the
     // delegate call below.
     PrintLine print=new PrintLine((string str) =>
        {
            MonoBehaviour.print("测试1");
            MonoBehaviour.print(string.Format("Constent:{0}",str));
        });

     // Invokes the delegate, so two lines are logged, the second formatting this literal as str.
     print("测试2");
    }



    static int mCount = 0;

    static string mTargetStr;

    /// <summary>
    /// 对字符串进行a-bg{a:n}b/c-n/c'的转换查找
    /// </summary>
    /// <returns>The des.</returns>
    /// <param name="des">Des.</param>
    public static string GetDes(string des)
    {
        mCount = 0;
        mIndex = -1;
        mTargetStr = des;
        List<string> mStringPropertyList = new List<string>();
        StringBuilder sb = new StringBuilder();
        mStringPropertyList = SubProperty(des, mStringPropertyList);
        return SubDes(des, sb, mStringPropertyList);
    }

    /// <summary>
    /// 将转换的字符串组合输出
    /// </summary>
    /// <returns>The des.</returns>
    /// <param name="des">Des.</param>
    /// <param name="sb">Sb.</param>
    /// <param name="mStringPropertyList">M string property list.</param>
    static string SubDes(string des, StringBuilder sb, List<string> mStringPropertyList)
    {
        if (mStringPropertyList == null || mStringPropertyList.Count <= 0)
        {
            return null;
        }
        mCount = mStringPropertyList.Count;
        // Each recursion level takes the next collected segment; the last one searches for a
        // single brace, earlier ones for a doubled one.
        mIndex++;
        int index = 0;
        if (mIndex + 1 >= mCount)
        {
            index = des.LastIndexOf("{");
        }
        else
        {
            index = des.LastIndexOf("{{");
        }
        if (index == -1)
        {
            return null;
        }
        index = des.IndexOf("{");
        sb.Append(des.Substring(0, index));
        sb.Append(mStringPropertyList[mIndex]);
        if (mIndex + 1 >= mCount)
        {
            // On the last segment, text after the final closing brace is appended unless that
            // brace ends the string.
            index = des.LastIndexOf("}");
            if (index == des.Length - 1)
            {
                return sb.ToString();
            }
            sb.Append(des.Substring(index + 1));
        }
        else
        {
            int len = des.IndexOf("}}");
            string strr = des.Substring(len + 2);
            len = strr.IndexOf("{");
            strr = strr.Substring(0, len);
            sb.Append(strr);

            // The remaining source is read from the full text, skipping the built length plus four
            // characters for each segment handled; the recursion extends the shared builder, whose
            // contents are returned.
            strr = mTargetStr.Substring(sb.ToString().Length + (mIndex + 1) * 4);
            SubDes(strr, sb, mStringPropertyList);
        }
        return sb.ToString();
    }





    // {a:na}b,c{d:z}/e{d-n/e}}/f{z/h}
    static int mIndex = -1;

    /// <summary>
    /// 将转换的数据存入List中
    /// </summary>
    /// <returns>The property.</returns>
    /// <param name="des">Des.</param>
    /// <param name="stringPropertyList">String property list.</param>
    static List<string> SubProperty(string des, List<string> stringPropertyList)
    {
        int index = des.LastIndexOf("{");
        if (index == -1)
        {
            return null;
        }
        // Position just after the first opening brace; a second brace right there marks a doubled
        // pair and is skipped too. Example: "x{{ab}}y" gives index 3 and len1 3, so "ab" is taken.
        index = des.IndexOf("{");
        index++;

        string str = des.Substring(index);
        int len2 = (str).IndexOf("{");
        if (len2 == 0)
        {
            index++;
        }
        int len1 = (str).IndexOf("}");
        if (len1 == -1)
        {
            return null;
        }
        // Takes the characters up to the closing brace found in str, one fewer when the start index
        // moved past a doubled brace.
        stringPropertyList.Add(des.Substring(index, len2 == 0 ? len1 - 1 : len1));
        // No further opening brace after the first means this was the only segment.
        if (len2 == -1)
        {
            return stringPropertyList;
        }
        index = str.IndexOf("}");
        if (index == -1)
        {
            return stringPropertyList;
        }
        if (index == str.Length || index + 1 == str.Length)
        {
            return stringPropertyList;
        }
        // Skips the closing brace and the character after it, then collects from the rest into the
        // same list.
        index += 2;
        str = str.Substring(index);
        SubProperty(str, stringPropertyList);
        return stringPropertyList;
    }

    /// <summary>
    /// Instance variant that collects into the sl field, recursing on the text after the first
    /// brace; sl is never cleared here, so results pile up across calls. Example: "a{b}c{d}" adds
    /// "b" then "d".
    /// </summary>
    List<string> SubString(string des)
    {

        int index = des.LastIndexOf("{");
        if (index == -1)
        {
            return null;
        }
        index = des.IndexOf("{");
        index++;

        string str = des.Substring(index);
        int len2 = (str).IndexOf("{");
        int len = (str).IndexOf("}");
        if (len == -1)
        {
            return null;
        }
        sl.Add(des.Substring(index, len));
        if (len2 == -1)
        {
            return sl;
        }
        SubString(str);
        return sl;
    }
}
