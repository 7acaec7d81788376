/*
 * Shows which battle mode was matched. On enable, it reads the mode from the room-matching
 * notification, falling back to Star when there is none. It then fills both roll labels with the
 * mode's name, both roll icons with its sprite, and the title and description with its help text.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using ZaldeVex;

public class RandomBattle : MonoBehaviour
{
    public UnityEngine.Sprite[] mBattleSpriteIcon;

    public GameObject[] mRollGo;
    public Images[] mRollIcon;
    public Texts[] mRollLabel;

    public Texts mTittle;
    public Texts mDes;

    float mTimer = 0;

    float mRollHeight;

    public int mBatllePatternCount = 4;

    bool mStartRoll = false;

    int mModeIndex;

    float mRollFrequency = 1.2f;

    int mRollCount = 2;

    int time = 0;

    float moveSpeed = 15.50f * 100;

    /// <summary>
    /// Indexed by the integer value of Msg.TBattleMode, so the mode value must be below 6. Each row
    /// is the mode-name key followed by its help-text key.
    /// </summary>
    string[][] mDesStr = new string[][] {
        new string[] {"SURVIVE_BATTLE","BATTLE_HELP_4"},
        new string[] {"STAR_BATTLE","BATTLE_HELP_1"},
        new string[] {"STAR_BATTLE","BATTLE_HELP_1"},
        new string[] {"GEM_BATTLE","BATTLE_HELP_2"},
        new string[] {"CRYSTAL_BATTLE","BATTLE_HELP_3"},
        new string[] {"CRYSTAL_BATTLE","BATTLE_HELP_3"}
    };

    void Awake()
    {
        // Hidden at start, though InitBattleType still fills in its text.
        mDes.gameObject.SetActive(false);
        mRollHeight = mRollGo[0].GetComponent<RectTransform>().rect.height;
    }

    void OnEnable()
    {
        var rpc = XRole.instance.mRoomStartMatchingNotify;
        if (rpc != null)
            InitBattleType(rpc.BattleMode);
        else
            InitBattleType(Msg.TBattleMode.Star);
     }

    public void InitBattleType(Msg.TBattleMode battleMode)
    {
        mModeIndex = (int)battleMode;
        mStartRoll = true;

        mRollLabel[0].text = Translator.Instance.GetText(mDesStr[mModeIndex][0]);
        mRollLabel[1].text = Translator.Instance.GetText(mDesStr[mModeIndex][0]);

        // Sprites cycle every three modes: mode 4 uses sprite 1 and mode 3 uses sprite 0, so at
        // least three sprites are needed.
        mRollIcon[0].sprite = mBattleSpriteIcon[mModeIndex % 3];
        mRollIcon[1].sprite = mBattleSpriteIcon[mModeIndex % 3];

        mTittle.text = Translator.Instance.GetText(mDesStr[mModeIndex][1]);
        mDes.text = Translator.Instance.GetText(mDesStr[mModeIndex][1]);
    }

    void FixedUpdate()
    {
    }
}
