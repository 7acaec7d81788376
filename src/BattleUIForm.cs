/*
 * Makes the in-battle form hide other forms when shown and binds three buttons by name: SetBtn
 * opens SetUIForm, ChangeTarget stores BattleManager.FirstLivePlayerByIndex of the next index as
 * LerpPlayer's index, and BackMianScene ends the battle.
 */
using ZaldeVex;
using ZaldeVex.UIFormawork;

public class BattleUIForm : BaseUIForm
{
	public void Awake()
    {
        CurrentUIType.UIForms_ShowMode = UIFormShowMode.HideOther;
        RigisterButtonObjectEvent("SetBtn", delegate (UnityEngine.GameObject go) 
        {
            OpenUIForm("SetUIForm");
        });
        RigisterButtonObjectEvent("ChangeTarget", delegate (UnityEngine.GameObject go)
         {
             LerpPlayer.instance.IndexPlayer = BattleManager.instance.FirstLivePlayerByIndex(LerpPlayer.instance.IndexPlayer + 1);
         });
        RigisterButtonObjectEvent("BackMianScene", delegate (UnityEngine.GameObject go)
        {
            BattleManager.instance.SetState(BattleManager.State.Ended);
        });
    }
}
