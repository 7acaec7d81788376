using UnityEngine;

namespace ZaldeVex.UIFormawork
{
    /// <summary>
    /// A form that UIManager shows by name; the name of a form is its class's name.
    /// </summary>
    public class BaseUIForm : MonoBehaviour
    {
        public UIType CurrentUIType = new UIType();

        /// <summary>
        /// A click on the child object named buttonName (at any depth) calls handle with it.
        /// </summary>
        protected void RigisterButtonObjectEvent(string buttonName, System.Action<GameObject> handle)
        {
            GameObject button = FindChild(transform, buttonName).gameObject;
            EventTriggerListener.Get(button).onClick += delegate ()
            {
                handle(button);
            };
        }

        protected void OpenUIForm(string uiFormName)
        {
            UIManager.GetInstance().ShowUIForms(uiFormName);
        }

        protected void CloseUIForm()
        {
            UIManager.GetInstance().CloseUIForms(GetType().Name);
        }

        private static Transform FindChild(Transform parent, string name)
        {
            foreach (Transform child in parent)
            {
                if (child.name == name)
                {
                    return child;
                }
                Transform found = FindChild(child, name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
    }
}
