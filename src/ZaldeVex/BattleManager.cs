using System.Collections;
using System.Collections.Generic;
using Lockstep;
using Msg;
using UnityEngine;

namespace ZaldeVex
{
    /// <summary>
    /// Runs a battle: starts it from BattleScene.sMatchingInfo (a local lockstep server, or the
    /// battle server of the matching), applies each lockstep frame's commands to the players and
    /// sends the stick as Move commands. The scene objects are set in the scene.
    /// </summary>
    public class BattleManager : MonoSingleton<BattleManager>
    {
        public enum State
        {
            None,
            Playing,
            Ended,
        }

        public enum TMapObjectIndex
        {
            EMapObjectIndex_Ground,
            EMapObjectIndex_Ground2,
        }

        static readonly string[] sMapObjectNames = { "Ground", "Ground2" };
        const float KPlayerSpacing = 3f;

        /// <summary>The local player.</summary>
        public Player mPlayer;
        /// <summary>The tutorial's enemy, out of play until NewbieMoveTarget.</summary>
        public Player mNewBieEnemy;
        public SortedDictionary<long, IStaticLSBodyIniter> mStaticLSBodyIniters = new SortedDictionary<long, IStaticLSBodyIniter>();

        public float CanvasResolutionX = 1920f;
        public Transform Canvas;
        public Transform mPopUp;
        public Transform mUIMaskPanel;
        public GameObject mBoosTag;
        public Transform mWifiPoor;
        public Camera mBattleCamera;
        public GameObject mEndCamera;
        /// <summary>The battle screen (the stick among it), shown once the players are in.</summary>
        public GameObject mBattleUI;
        /// <summary>The tutorial screens, shown one after another by NewbieUI.</summary>
        public Transform mNewbieUI;

        public Battle_Info BattleInfo;
        public TBattleMode BattleMode { get { return BattleInfo.Mode; } }

        State mState = State.None;
        bool mLocalMode;
        Player[] mPlayers = new Player[0];
        int mFrame;
        int mNewbieStep = -1;
        int mLastMoveX;
        int mLastMoveY;
        int mLastMoveFrame = -1;

        void Start()
        {
            if (BattleScene.sMatchingInfo != null)
                StartCoroutine(StartBattle(BattleScene.sMatchingInfo));
        }

        /// <summary>
        /// Local mode (the matching's LocalMode) makes the Battle_Info here; otherwise it is the
        /// battle server's answer to the login.
        /// </summary>
        IEnumerator StartBattle(MatchingA_Finish match)
        {
            mLocalMode = match.LocalMode != 0;
            RoleInfo role = XRole.instance.RoleInfo;
            if (mLocalMode)
            {
                BattleInfo = MakeLocalBattleInfo(match, role);
            }
            else
            {
                BattleClient client = BattleClient.instance;
                client.OnDisconnected = delegate () { SetState(State.Ended); };
                yield return client.Connect(match.BattleServerIP, (short)match.BattleServerPort);
                if (!client.Connected)
                    yield break;

                Battle_LoginInR req = new Battle_LoginInR()
                {
                    PlayerID = role.Id,
                    BattleID = match.BattleId,
                    MaxPlayerNums = match.TeamNums * match.PlayerNumsPerTeam,
                    HeroID = role.CurHero,
                };
                Battle_Info info = new Battle_Info();
                yield return client.ReqBattleLoginIn(req, delegate (byte[] bmsg) { Packer.UnpackMsg(bmsg, info); });
                BattleInfo = info;
            }

            BuildPlayers(role.Id);

            foreach (var item in mStaticLSBodyIniters)
                item.Value.InitStaticLSBody();
            LockstepManager.DoFirstFrame();

            BattleClient.instance.RegisterOpFunc(MsgType.TheBattleActions, OnBattleActions);
            mBattleUI.SetActive(true);
            Joystick.instance.mInputSystem += OnJoystick;
            mState = State.Playing;

            if (mLocalMode)
                LockstepLocalServer.instance.OnStarted(this, BattleInfo, mPlayers);
        }

        /// <summary>
        /// TeamNums × PlayerNumsPerTeam players; the first is the role's, the others robots with
        /// the same hero.
        /// </summary>
        static Battle_Info MakeLocalBattleInfo(MatchingA_Finish match, RoleInfo role)
        {
            Battle_Info info = new Battle_Info() { Mode = match.BattleMode };
            Battle_HeroInfo hero = new Battle_HeroInfo() { HeroId = role.CurHero };
            if (role.ExtendInfo != null)
            {
                foreach (Item item in role.ExtendInfo.Heroes)
                {
                    if (item.Id == role.CurHero)
                        hero.Trophy = item.Trophy;
                }
            }

            int nums = match.TeamNums * match.PlayerNumsPerTeam;
            for (int i = 0; i < nums; i++)
            {
                info.StaticPlayers.Add(new Battle_StaticPlayerInfo()
                {
                    PlayerID = i == 0 ? role.Id : 0,
                    UnitID = i + 1,
                    IsAI = i == 0 ? 0 : 1,
                    RobotAtkScale100 = 100,
                    HeroInfo = hero,
                });
            }
            return info;
        }

        void BuildPlayers(long playerID)
        {
            bool newbie = BattleInfo.Mode == TBattleMode.NewbieGuide;
            mPlayers = new Player[BattleInfo.StaticPlayers.Count];
            for (int i = 0; i < mPlayers.Length; i++)
            {
                Battle_StaticPlayerInfo info = BattleInfo.StaticPlayers[i];
                GameObject go = new GameObject("Player" + info.UnitID);
                go.transform.position = new Vector3(i * KPlayerSpacing, 0, 0);
                Player player = go.AddComponent<Player>();
                player.Init(info, newbie);
                mPlayers[i] = player;

                if (info.IsAI == 0 && info.PlayerID == playerID)
                {
                    mPlayer = player;
                    LerpPlayer.instance.IndexPlayer = i;
                }
                else if (newbie && mNewBieEnemy == null)
                {
                    mNewBieEnemy = player;
                }
            }

            if (newbie)
            {
                mNewBieEnemy.DoActiveBody(false);
                NewbieUI();
            }
        }

        void OnBattleActions(byte[] bmsg)
        {
            Battle_Actions actions = new Battle_Actions();
            Packer.UnpackMsg(bmsg, actions);
            mFrame = actions.Frame;
            foreach (Battle_Action action in actions.Actions)
            {
                Player player = GetPlayer(action.UnitID);
                if (player != null)
                    player.DoAction(action);
            }
        }

        /// <summary>
        /// A held direction goes out again once a lockstep frame so the server keeps it; a release
        /// once. A dead player's stick sends nothing.
        /// </summary>
        void OnJoystick(float h, float v)
        {
            if (mState != State.Playing || mPlayer.GetComponent<MoveComponent>().isDeath)
                return;

            int x = (int)(h * MoveComponent.KMoveScale);
            int y = (int)(v * MoveComponent.KMoveScale);
            if (x == mLastMoveX && y == mLastMoveY && (mLastMoveFrame == mFrame || (x == 0 && y == 0)))
                return;
            mLastMoveX = x;
            mLastMoveY = y;
            mLastMoveFrame = mFrame;

            Battle_Cmd cmd = new Battle_Cmd()
            {
                UnitID = mPlayer.UnitID,
                Cmd = TBattleCMD.Move,
                Param1 = x,
                Param2 = y,
            };
            if (mLocalMode)
                LockstepLocalServer.instance.OnCmd(cmd);
            else
                BattleClient.instance.WriteMsg(MsgType.TheBattleCmd, cmd);
        }

        /// <summary>
        /// Ended stops the battle's link and leaves for the main (or login) scene; it runs once.
        /// </summary>
        public void SetState(State state)
        {
            if (mState == state)
                return;
            mState = state;
            if (state != State.Ended)
                return;

            if (mLocalMode)
                LockstepLocalServer.instance.OnEnded();
            else
                BattleClient.instance.Disconnect();
            BattleClient.instance.RegisterOpFunc(MsgType.TheBattleActions, null, false);
            LoginScene.GotoLoginOrMain();
        }

        public Player GetPlayer(int unitId)
        {
            foreach (Player player in mPlayers)
            {
                if (player != null && player.UnitID == unitId)
                    return player;
            }
            return null;
        }

        public Player[] GetPlayers()
        {
            return mPlayers;
        }

        /// <summary>
        /// The index of the first live player from index on, wrapping; index itself (wrapped) when
        /// none lives.
        /// </summary>
        public int FirstLivePlayerByIndex(int index)
        {
            for (int i = 0; i < mPlayers.Length; i++)
            {
                int k = (index + i) % mPlayers.Length;
                if (!mPlayers[k].GetComponent<MoveComponent>().isDeath)
                    return k;
            }
            return index % mPlayers.Length;
        }

        /// <summary>Hides the tutorial screen shown and shows the next one.</summary>
        public void NewbieUI()
        {
            if (mNewbieStep >= 0 && mNewbieStep < mNewbieUI.childCount)
                mNewbieUI.GetChild(mNewbieStep).gameObject.SetActive(false);
            mNewbieStep++;
            if (mNewbieStep < mNewbieUI.childCount)
                mNewbieUI.GetChild(mNewbieStep).gameObject.SetActive(true);
        }

        /// <summary>Brings the tutorial's enemy into play.</summary>
        public void NewbieMoveTarget()
        {
            mNewBieEnemy.DoActiveBody(true);
        }

        public void ShowEndCamera(bool show)
        {
            mEndCamera.SetActive(show);
        }

        /// <summary>
        /// A ground texture of a map style, from Resources "Map/Style{style}/Ground" or "Ground2".
        /// </summary>
        public static Texture GetTextureOfMapStyle(int style, TMapObjectIndex index)
        {
            return Resources.Load<Texture>(string.Format("Map/Style{0}/{1}", style, sMapObjectNames[(int)index]));
        }
    }
}
