/*
 * An input field subclass that adds nothing beyond a parameterless constructor.
 */
using UnityEngine;

public class EmojiInputField : CustomUI.InputField
{
    public EmojiInputField() { }
}
