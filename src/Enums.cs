using UnityEngine;

public enum PLAYERS
{
    PLAYERONE,
    PLAYERTWO,
    COUNT
}

public enum ZONES
{    
    FRONTEND_MENU,
    LOADING,
    ARCADE,
    PUZZLE,
    ZEN,
    RETRY,
    COUNT
}

public enum LOADSTATE
{
    IDLE,
    PRE_LOAD,
    LOADING, 
    TIMED_LOAD,
    POST_LOAD,
    INGAME,
    INMENU
}

public enum LAYER
{
    EVERYTHING = -1,
    NOTHING = 0,

    DEFAULT = (1 << 0),
    LOADING = (1 << 8),  // Loading screens
    MENUS = (1 << 9),
    GAME = (1 << 10),  // Game
    HUD = (1 << 11),  // Game HUD objects

    COUNT = (1 << 11) + 1
}

public enum MENUS
{
    NONE,
    SPLASH,
    TITLE,
    FRONTEND,
    OPTIONS,
    CREDITS,

    SKEEBALL,
    BOWLING,
    TRICKSHOTS,
    PAUSE,
    GAME_RESULT,
    NEXT_ROUND,

    COUNT
}

public enum SFX_CLIP
{
    Amazing,
    AuroraExplode,
    BigBang,
    CameraWhoosh,
    ComboMatch, 
    Corner_Match,
    CrossOfLightExplode,
    CubeSpinSample,
    CubeSpinSegment,
    CubeSpin_Multiple,
    CubeSpin_Single,
    Excellent,
    Explode3,
    Explode4,
    Explode5,
    Explode6,
    FireStorm,
    HyperSwap,
    LevelUp,
    LevelUp_2,
    MatchSelect,
    MenuCancel,
    MenuConfirm,
    MenuFlip,
    NuclearBoom,
    SolarFlare,
    SpectralExplode,
    SquareDeselect,
    SquareSelect,
    SquareSwapPosition,
    Supernova,
    SWAP_SUCCESS,    

    COUNT
}

public enum GAMEMUSIC_CLIP
{
    ARCADE,
    ARMODE,
    TIMED,
    ZEN,
    BLITZ
}

struct QCARMacros
{
#if UNITY_IPHONE
	public const string PLATFORM_DLL = "__Internal";
#else
	public const string PLATFORM_DLL = "QCARWrapper";
#endif
}
