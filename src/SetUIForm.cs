/*
 * Battle-scene settings pop-up with five sliding on/off switches. One switch controls auto or
 * manual targeting, stored in the server settings and reported on each click. Three others show or
 * hide the magma under "Env", every player, and the grass under "GridParent". The fifth flips the
 * static mIsOpenBF flag. Awake collects magma and grass once by name prefix, records each knob's
 * on position and wires the clicks; each Set method puts the knob back at that position or shifts
 * it left by the lock knob's width. Enabling moves the form under the battle canvas, and a mask
 * tap moves it back under the pop-up root and closes it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using ZaldeVex.UIFormawork;
using ZaldeVex;

public class SetUIForm : BaseUIForm
{

    /// <summary>
    /// Settings object taken from XRole; SetLockType writes AttackManual into it before the lock
    /// click reports the change.
    /// </summary>
    private Msg.Settings mSetting;

    private Images mLockTargetFoward;
    private Texts mLockText;
    /// <summary>
    /// Every switch, not just the lock one, uses this width to compute its off position.
    /// </summary>
    private float mLockTargetFowardWidth;
    private Vector3 mLockFowarPos;

    public Images mYanjiangFoward;
    public Texts mYanjiangText;
    public float mYanjiangFowardWidth;
    private Vector3 mYanjiangLockFowarPos;
    /// <summary>
    ///  岩浆开关状态, 1 为关闭
    /// </summary>
    int mIsOpenYanjiang = 0;

    public Images mPlayerFoward;
    public Texts mPlayerText;
    public float mPlayerFowardWidth;
    private Vector3 mPlayerLockFowarPos;
    /// <summary>
    /// Same convention as mIsOpenYanjiang, here and for grass: 0 means shown, 1 means hidden.
    /// </summary>
    int mIsOpenPlayer = 0;


    public Images mGrassFoward;
    public Texts mGrassText;
    public float mGrassFowardWidth;
    private Vector3 mGrassLockFowarPos;
    int mIsOpenGrass = 0;

    public Images mBFoward;
    public Texts mBFText;
    public float mBFFowardWidth;
    private Vector3 mBFLockFowarPos;
    /// <summary>
    /// Static, so it is shared by every instance of the form and readable without one; 0 means on
    /// and 1 off, as with the other switches.
    /// </summary>
    public static int mIsOpenBF = 0;

    /// <summary>
    /// 地图上所有的草
    /// </summary>
    GameObject mGrassParent;

    /// <summary>
    /// 地图上所有的岩浆
    /// </summary>
    GameObject mYanjiangParent;

    /// <summary>
    /// 草的GameObjList
    /// </summary>
    List<Transform> mGrassList = new List<Transform>();

    /// <summary>
    /// 岩浆的GameObjList;
    /// </summary>
    List<Transform> mYanjiangList = new List<Transform>();

    void Awake()
    {
        //找出地图上所有的岩浆
        mYanjiangParent = GameObject.Find("Env").gameObject;
        Transform[] all = mYanjiangParent.transform.GetComponentsInChildren<Transform>();
        for (int i = 0; i < all.Length; i++)
        {
            // The length check keeps Substring(0, 5) from throwing on short names; ToLower makes
            // "Magma" and "MAGMA_01" both match. GetComponentsInChildren without includeInactive
            // skips inactive objects, so magma already hidden at Awake is not collected.
            if (all[i].name.Length >= 5 && all[i].name.Substring(0, 5).ToLower() == "magma")
            {
                mYanjiangList.Add(all[i]);
            }
        }

        //找出地图上的所有草
        mGrassParent = GameObject.Find("GridParent").gameObject;
        Transform[] gridChildren = mGrassParent.transform.GetComponentsInChildren<Transform>();
        for (int i = 0; i < gridChildren.Length; i++)
        {
            // Same prefix test as for magma, here with "grass" under GridParent.
            if (gridChildren[i].name.Length >= 5 && gridChildren[i].name.Substring(0, 5).ToLower() == "grass")
            {
                mGrassList.Add(gridChildren[i]);
            }
        }

        CurrentUIType.UIForms_Type = UIFormType.PopUp;
        CurrentUIType.UIForm_LucencyType = UIFormLucenyType.ImPenetrable;
        CurrentUIType.UIForm_AnimType = AnimType.BigToSmall;

        mSetting = XRole.instance.ServerSettings();

        mLockTargetFoward = transform.Find("Set/LockTargetFoward").GetComponent<Images>();

        mLockText = mLockTargetFoward.transform.Find("Text").GetComponent<Texts>();

        mLockTargetFowardWidth = mLockTargetFoward.transform.GetComponent<RectTransform>().rect.width;

        mYanjiangFowardWidth = mLockTargetFoward.transform.GetComponent<RectTransform>().rect.width;

        //录入原始位置
        mLockFowarPos = mLockTargetFoward.transform.localPosition;
        // These are the on positions every Set method returns a knob to, so they must be read
        // before SetLockType moves the lock knob below.
        mYanjiangLockFowarPos = mYanjiangFoward.transform.localPosition;
        mPlayerLockFowarPos = mPlayerFoward.transform.localPosition;
        mGrassLockFowarPos = mGrassFoward.transform.localPosition;
        mBFLockFowarPos = mBFoward.transform.localPosition;

        // AttackManual 1 shows the switch as off; any other value shows it on and is rewritten to
        // 0 by SetLockType.
        if (mSetting.AttackManual == 1)
        {
            SetLockType(false);
        }
        else
        {
            SetLockType(true);
        }

        // Listens on the knob's parent, the whole switch, while the other switches listen on the
        // knob itself.
        EventTriggerListener.Get(mLockTargetFoward.transform.parent.gameObject).onClick +=
        delegate ()
        {
            if (mSetting.AttackManual == 1)
            {
                SetLockType(true);
            }
            else
            {
                SetLockType(false);
            }
            // Only the targeting switch reports to the server; the other four change only local
            // scene state.
            XRole.instance.NotifyChangeServerSetting();

        };

        // Each click flips a switch: a flag of 1 (off) turns it on, anything else turns it off.
        EventTriggerListener.Get(mYanjiangFoward.gameObject).onClick +=
        delegate ()
        {
            if (mIsOpenYanjiang == 1)
            {
                SetYanjiang(true);
            }
            else
            {
                SetYanjiang(false);

            }
        };
        EventTriggerListener.Get(mPlayerFoward.gameObject).onClick +=
        delegate ()
        {
            if (mIsOpenPlayer == 1)
            {
                SetPlayer(true);
            }
            else
            {
                SetPlayer(false);

            }
        };
        EventTriggerListener.Get(mGrassFoward.gameObject).onClick +=
        delegate ()
        {
            if (mIsOpenGrass == 1)
            {
                SetGrass(true);
            }
            else
            {
                SetGrass(false);
            }
        };

        EventTriggerListener.Get(mBFoward.gameObject).onClick +=
        delegate ()
        {
            if (mIsOpenBF == 1)
            {
                SetLockBF(true);
            }
            else
            {
                SetLockBF(false);
            }
        };

        // Puts the form back under the pop-up root before closing, undoing the reparenting done in
        // OnEnable.
        EventTriggerListener.Get(BattleManager.instance.mUIMaskPanel.gameObject).onClick +=
        delegate ()
        {
            transform.parent = BattleManager.instance.mPopUp;
            CloseUIForm();
        };
    }

    /// <summary>
    /// Changes only the static flag, the knob and label, and shows a tip; isLock true means on,
    /// flag 0.
    /// </summary>
    void SetLockBF(bool isLock)
    {
        if (isLock)
        {
            mBFoward.transform.localPosition = mBFLockFowarPos;
            mBFText.text = "开";
            mIsOpenBF = 0;
            ShowTip.instance.ShowTips("开启血条Update");

        }
        else
        {
            // With an on position x of 40 and a lock-knob width of 60, the off knob sits at x -20.
            mBFoward.transform.localPosition = new Vector3(mBFLockFowarPos.x - mLockTargetFowardWidth, mBFLockFowarPos.y, mBFLockFowarPos.z);
            mBFText.text = "关";
            mIsOpenBF = 1;
            ShowTip.instance.ShowTips("关闭血条Update");
        }
    }

    /// <summary>
    /// 设置自动索敌还是手动索敌
    /// </summary>
    /// <param name="isLock">true: AttackManual 置 0   false: AttackManual 置 1</param>
    void SetLockType(bool isLock)
    {
        if (isLock)
        {
            mLockTargetFoward.transform.localPosition = mLockFowarPos;
            mLockText.text = "开";
            mSetting.AttackManual = 0;
        }
        else
        {
            mLockTargetFoward.transform.localPosition = new Vector3(mLockFowarPos.x - mLockTargetFowardWidth, mLockFowarPos.y, mLockFowarPos.z);
            mLockText.text = "关";
            mSetting.AttackManual = 1;
        }
    }

    void SetYanjiang(bool isOpen)
    {
        if (isOpen)
        {
            //开
            mYanjiangFoward.transform.localPosition = mYanjiangLockFowarPos;
            mYanjiangText.text = "开";
            mIsOpenYanjiang = 0;
            for (int i = 0; i < mYanjiangList.Count; i++)
            {
                mYanjiangList[i].gameObject.SetActive(true);
            }
        }
        else
        {
            //关
            mYanjiangFoward.transform.localPosition = new Vector3(mYanjiangLockFowarPos.x - mLockTargetFowardWidth, mYanjiangLockFowarPos.y, mYanjiangLockFowarPos.z);
            mYanjiangText.text = "关";
            mIsOpenYanjiang = 1;
            for (int i = 0; i < mYanjiangList.Count; i++)
            {
                mYanjiangList[i].gameObject.SetActive(false);
            }
        }
    }

    void SetPlayer(bool isOpen)
    {
        // Players are fetched on each click, unlike magma and grass, so players added after Awake
        // are included.
        Player[] players = BattleManager.instance.GetPlayers();
        if (isOpen)
        {
            //开
            mPlayerFoward.transform.localPosition = mPlayerLockFowarPos;
            mPlayerText.text = "开";
            mIsOpenPlayer = 0;
            for (int i = 0; i < players.Length; i++)
            {
                players[i].gameObject.SetActive(true);
            }
        }
        else
        {
            //关
            mPlayerFoward.transform.localPosition = new Vector3(mPlayerLockFowarPos.x - mLockTargetFowardWidth, mPlayerLockFowarPos.y, mPlayerLockFowarPos.z);
            mPlayerText.text = "关";
            mIsOpenPlayer = 1;
            for (int i = 0; i < players.Length; i++)
            {
                players[i].gameObject.SetActive(false);
            }
        }
    }
    void SetGrass(bool isOpen)
    {
        if (isOpen)
        {
            //开
            mGrassFoward.transform.localPosition = mGrassLockFowarPos;
            mGrassText.text = "开";
            mIsOpenGrass = 0;
            for (int i = 0; i < mGrassList.Count; i++)
            {
                mGrassList[i].gameObject.SetActive(true);
            }
        }
        else
        {
            //关
            mGrassFoward.transform.localPosition = new Vector3(mGrassLockFowarPos.x - mLockTargetFowardWidth, mGrassLockFowarPos.y, mGrassLockFowarPos.z);
            mGrassText.text = "关";
            mIsOpenGrass = 1;
            for (int i = 0; i < mGrassList.Count; i++)
            {
                mGrassList[i].gameObject.SetActive(false);
            }
        }
    }

    void OnEnable()
    {
        // Being the last sibling makes the form draw above the canvas's other children.
        transform.parent = BattleManager.instance.Canvas;
        transform.SetAsLastSibling();
    }
}
