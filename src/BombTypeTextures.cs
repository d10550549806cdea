/*
 * Serializable sprite array holder, so Unity can edit it inside inspector fields.
 */
using System;
using UnityEngine;

[Serializable]
public class BombTypeTextures
{
    public Sprite[] type;
}
