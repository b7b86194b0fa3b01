/*
 * Exposes UIInput's keyboard so FogOfWarPanel can check whether it is active.
 */
using UnityEngine;

public class UIInputHelper : UIInput
{
    public static TouchScreenKeyboard GetKeyborad()
    {
        return mKeyboard;
    }
}
