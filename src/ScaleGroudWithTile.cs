/*
 * Eases a ground object's horizontal scale toward a target that callers can multiply at run time.
 * The texture on its second material is scaled and offset to match, so the texture stays centred.
 * Awake gives both materials the ground textures for the current map style.
 */
using ZaldeVex;
using UnityEngine;

public class ScaleGroudWithTile : MonoBehaviour {
    private MeshRenderer mRender;
    private Material mShrinkMaterial;

    public float mDestScaleXZ = 1f;
    private float mDynamicDestScaleXZ = 1.0f;
    private float mCurScaleXZ = 1.0f;

	// Use this for initialization
	void Awake () {
        mDynamicDestScaleXZ = mDestScaleXZ;
        mCurScaleXZ = mDestScaleXZ;

        if (mRender == null)
            mRender = GetComponent<MeshRenderer>();

        if (mRender != null)
        {
            if (mRender.materials.Length > 1)
            {
                mShrinkMaterial = mRender.materials[1];

                mRender.materials[0].SetTexture("_MainTex", BattleManager.GetTextureOfMapStyle(BattleScene.sMatchingInfo.StyleIndex, BattleManager.TMapObjectIndex.EMapObjectIndex_Ground2));
                mRender.materials[1].SetTexture("_MainTex", BattleManager.GetTextureOfMapStyle(BattleScene.sMatchingInfo.StyleIndex, BattleManager.TMapObjectIndex.EMapObjectIndex_Ground));
            }
            else
                Debug.LogError("The shrink material should be the 2nd material.");
        }
	}
    public void SetDynamicDestScale(float scaleXZ)
    {
        // The multiplier is relative to the inspector value: mDestScaleXZ 2 with scaleXZ 0.5 gives
        // a target of 1.
        mDynamicDestScaleXZ = mDestScaleXZ * scaleXZ;
    }
	// Update is called once per frame
	void Update () {
        // Without a second material the object neither scales nor updates its texture.
        if (mShrinkMaterial == null)
            return;

        // Each frame closes a deltaTime*2 fraction of the gap, so the scale eases in.
        mCurScaleXZ = Mathf.Lerp(mCurScaleXZ, mDynamicDestScaleXZ, Time.deltaTime * 2f);
        transform.localScale = new Vector3(mCurScaleXZ, transform.localScale.y, mCurScaleXZ);

        mShrinkMaterial.SetTextureScale("_MainTex", new Vector2(mCurScaleXZ, mCurScaleXZ));
        // At scale 0.6 the offset is 0.2, so the sampled region runs from 0.2 to 0.8.
        mShrinkMaterial.SetTextureOffset("_MainTex", new Vector2((1.0f - mCurScaleXZ) / 2.0f, (1.0f - mCurScaleXZ) / 2.0f));
	}
}
