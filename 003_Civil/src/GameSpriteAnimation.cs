/*
 * Extends NGUI's UISpriteAnimation so that a finished one-shot animation or a pause either leaves
 * the GameObject visible or hides it, as the stay flag decides.
 */
using System;
using UnityEngine;

public class GameSpriteAnimation : UISpriteAnimation
{
    protected bool mStay = true;

    public GameSpriteAnimation()
    {

    }

    public bool stay
    {
        get
        {
            return mStay;
        }
        set
        {
            mStay = value;
        }
    }

    protected override void Update()
    {
        if (mActive && mSpriteNames.Count > 1 && Application.isPlaying && mFPS > 0)
        {
            mDelta += RealTime.deltaTime;
            float fl = 1f / mFPS;

            // With mFPS 10 each frame lasts 0.1 s; once accumulated time passes that, 0.1 is
            // subtracted and the next sprite shown, keeping leftover time.
            if (fl < mDelta)
            {
                mDelta = (fl > 0f) ? mDelta - fl : 0f;

                if (++mIndex >= mSpriteNames.Count)
                {
                    mIndex = 0;
                    mActive = mLoop;
                    Debug.LogError(" update   " + mStay);
                    // After the last frame of a non-looping run, mActive turns false so the last
                    // sprite stays on screen, and the object is hidden only when stay is false.
                    if (!mLoop) gameObject.SetActive(mStay);
                }

                if (mActive)
                {
                    mSprite.spriteName = mSpriteNames[mIndex];
                    if (mSnap) mSprite.MakePixelPerfect();
                }
            }
        }
    }


    public void PlayAnimation()
    {
        mActive = true;
        gameObject.SetActive(true);
        Debug.LogError(" Play   " + mActive);
    }

    public void PauseAnimation()
    {
        mActive = false;
        gameObject.SetActive(mStay);
        Debug.LogError(" Pause   " + mActive);
    }



    public void ResetAnimation()
    {
        mActive = true;
        mIndex = 0;
        gameObject.SetActive(true);
        Debug.LogError(" ResetToBeginning   " + mActive);

        if (mSprite != null && mSpriteNames.Count > 0)
        {
            mSprite.spriteName = mSpriteNames[mIndex];
            if (mSnap) mSprite.MakePixelPerfect();
        }
    }

}
