namespace ZaldeVex.UIFormawork
{
    /// <summary>
    /// Where a form goes: with the other forms, or among the pop-ups above them.
    /// </summary>
    public enum UIFormType
    {
        Normal,
        PopUp
    }

    /// <summary>
    /// HideOther hides the forms shown before it.
    /// </summary>
    public enum UIFormShowMode
    {
        Normal,
        HideOther
    }

    /// <summary>
    /// ImPenetrable puts the mask behind the form, so nothing under it can be touched.
    /// </summary>
    public enum UIFormLucenyType
    {
        Lucency,
        ImPenetrable
    }

    public enum AnimType
    {
        None,
        BigToSmall
    }

    /// <summary>
    /// How UIManager shows a form; the form sets it in its Awake.
    /// </summary>
    public class UIType
    {
        public UIFormType UIForms_Type = UIFormType.Normal;
        public UIFormShowMode UIForms_ShowMode = UIFormShowMode.Normal;
        public UIFormLucenyType UIForm_LucencyType = UIFormLucenyType.Lucency;
        public AnimType UIForm_AnimType = AnimType.None;
    }
}
