using System.Collections.Generic;
using UnityEngine;

namespace ZaldeVex.UIFormawork
{
    /// <summary>
    /// Shows and closes the forms by name. A form's prefab, Resources/UIForms/&lt;name&gt;, is loaded
    /// once, under the scene's canvas ("Canvas", else "BattleCanvas"): a pop-up under the canvas's
    /// child "PopUp", any other form under the canvas itself. The canvas's child "UIMaskPanel" is
    /// the mask that an ImPenetrable form gets behind it.
    /// </summary>
    public class UIManager : MonoSingleton<UIManager>
    {
        private Dictionary<string, BaseUIForm> mDicAllForms = new Dictionary<string, BaseUIForm>();
        private Dictionary<string, BaseUIForm> mDicShownForms = new Dictionary<string, BaseUIForm>();
        private Transform mCanvas;
        private GameObject mMask;

        public static UIManager GetInstance()
        {
            return instance;
        }

        public BaseUIForm ShowUIForms(string uiFormName)
        {
            BaseUIForm form;
            if (!mDicAllForms.TryGetValue(uiFormName, out form))
            {
                form = LoadUIForm(uiFormName);
            }
            if (mDicShownForms.ContainsKey(uiFormName))
            {
                return form;
            }

            if (form.CurrentUIType.UIForms_ShowMode == UIFormShowMode.HideOther)
            {
                foreach (BaseUIForm other in mDicShownForms.Values)
                {
                    other.gameObject.SetActive(false);
                }
                mDicShownForms.Clear();
            }

            mDicShownForms.Add(uiFormName, form);
            form.gameObject.SetActive(true);

            if (form.CurrentUIType.UIForm_LucencyType == UIFormLucenyType.ImPenetrable)
            {
                if (mMask == null)
                {
                    mMask = mCanvas.Find("UIMaskPanel").gameObject;
                }
                mMask.transform.SetParent(form.transform.parent, false);
                mMask.SetActive(true);
                mMask.transform.SetAsLastSibling();
                form.transform.SetAsLastSibling();
            }
            return form;
        }

        public void CloseUIForms(string uiFormName)
        {
            BaseUIForm form;
            if (!mDicShownForms.TryGetValue(uiFormName, out form))
            {
                return;
            }
            mDicShownForms.Remove(uiFormName);
            form.gameObject.SetActive(false);

            if (form.CurrentUIType.UIForm_LucencyType == UIFormLucenyType.ImPenetrable)
            {
                mMask.SetActive(false);
            }
        }

        /// <summary>
        /// The form's Awake sets its type, so it is placed after the copy is made; it stays hidden
        /// until shown.
        /// </summary>
        private BaseUIForm LoadUIForm(string uiFormName)
        {
            if (mCanvas == null)
            {
                GameObject root = GameObject.Find("Canvas");
                if (root == null)
                {
                    root = GameObject.Find("BattleCanvas");
                }
                mCanvas = root.transform;
            }

            GameObject go = Instantiate(Resources.Load<GameObject>("UIForms/" + uiFormName));
            BaseUIForm form = go.GetComponent<BaseUIForm>();
            Transform parent = form.CurrentUIType.UIForms_Type == UIFormType.PopUp ? mCanvas.Find("PopUp") : mCanvas;
            go.transform.SetParent(parent, false);
            go.SetActive(false);
            mDicAllForms.Add(uiFormName, form);
            return form;
        }
    }
}
