/*
 * Lists the two game modes, SINGLEPLAYER and VSPLAYER.
 */
using UnityEngine;


public enum GAMEMODE
{
    SINGLEPLAYER,
    VSPLAYER
}
