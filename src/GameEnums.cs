/// <summary>
/// Declares the game's enums, none of which holds logic. Several keep -1 for NONE or ALL so that
/// their real members run from 0.
/// </summary>
public enum ActorType
{
    PLAYER,
    ENEMY
}

public enum Direction
{
    RIGHT,
    LEFT
}

public enum ElmType
{
    /// <summary>
    /// Because NONE is -1, an ElmType field left unassigned defaults to 0, which is FR, not NONE.
    /// </summary>
    NONE = -1,
    FR = 0,
    WN = 1,
    TH = 2,
    IC = 3,
    LT = 4,
    DR = 5
}

public enum EquipType
{
    NONE = -1,
    /// <summary>
    /// WEAPON and SHIELD have the same values as in ItemType, so a cast between the two enums keeps
    /// them, and ItemType.ACC (2) casts to ACC1.
    /// </summary>
    WEAPON = 0,
    SHIELD = 1,
    ACC1 = 2,
    ACC2 = 3,
    ACC3 = 4
}

public enum FadeType
{
    OUT,
    IN
}

public enum ItemEffectType
{
    NONE = -1,
    HP_PLUS = 0,
    ST_PLUS = 1,
    EMIT_FIRE = 2,
    EMIT_ICE = 3,
    EMIT_THUNDER = 4,
    EMIT_WIND = 5,
    SHOOT_ARROW = 6,
    DMG_ALL = 7,
    FORGE = 8,
    TWEET = 9,
    REVIEW = 10,
    GET_REWARD = 11,
    RANK_UP = 12
}

public enum ItemType
{
    NONE = -1,
    WEAPON = 0,
    SHIELD = 1,
    ACC = 2,
    SUB = 3,
    CSM = 4,
    MAT = 5
}

public enum Language
{
    JA,
    EN,
    KO,
    ZHCN,
    ZHTW,
    ES,
    PT
}

public enum NumSelectType
{
    NONE = -1,
    PURCHASE = 0,
    SELL = 1,
    FORGE = 2,
    RESEARCH = 3
}

public enum PropType
{
    /// <summary>
    /// Values are implicit, so each member's number is its position: ATK is 1 and GOLDEN_MEAT is
    /// 45. Inserting a member shifts every member after it.
    /// </summary>
    NONE,
    ATK,
    DEF,
    CRAFT_ATK_PLUS,
    CRAFT_DEF_PLUS,
    /// <summary>
    /// These six follow ElmType's order, so each equals its ElmType value plus 5: FR (0) pairs with
    /// FR_ATK (5), and DR (5) pairs with DR_ATK (10).
    /// </summary>
    FR_ATK,
    WN_ATK,
    TH_ATK,
    IC_ATK,
    LT_ATK,
    DR_ATK,
    ATK_PLUS,
    ATK_MINUS,
    ATK_RATE,
    DEF_PLUS,
    DEF_MINUS,
    DEF_RATE,
    RANGE_PLUS,
    RANGE_MINUS,
    FRQ_PLUS,
    FRQ_MINUS,
    CHICKEN,
    PRESENCE_ZERO,
    PICKPOCKET,
    PICKPOCKET_PLUS,
    PICKPOCKET_MASTER,
    STMC_PLUS,
    STMC_MINUS,
    EAT_MONEY,
    STMC_ECO,
    HP_PLUS,
    HEAL_MONEY,
    AUTO_HEAL,
    EXP_PLUS,
    EXP_MONEY,
    BIG_HERO,
    SMALL_HERO,
    MULTI_HIT,
    MULTI_HIT_ITEM,
    MONEY_PLUS,
    CRYSTAL_PLUS,
    DROP_HEAL,
    DROP_FOOD,
    DROP_ATK,
    DROP_MAT,
    GOLDEN_MEAT
}

public enum RangeType
{
    NONE = -1,
    SHORT = 0,
    LONG = 1
}

public enum SizeType
{
    NORMAL,
    SMALL,
    BIG
}

public enum SortType
{
    ALL = -1,
    WEAPON = 0,
    SHIELD = 1,
    ACC = 2,
    OTHER = 3,
    MAT = 4
}

public enum SubType
{
    ALL = -1,
    heal = 0,
    food = 1,
    atkBook = 2,
    arrow = 3,
    fireStaff = 4,
    iceStaff = 5,
    thunderStaff = 6,
    windStaff = 7,
    forge = 8,
    research = 9,
    rankUp = 10,
    polish = 11,
    twitter = 12,
    review = 13,
    ad = 14,
    NA = 15,
    veryFast = 16,
    fast = 17,
    normal = 18,
    slow = 19,
    verySlow = 20
}

public enum TierType
{
    /// <summary>
    /// Values run from 0 to 5 by position, and the digits in a name are not its value, so TIER20 is
    /// 3.
    /// </summary>
    TIER01,
    TIER04,
    TIER08,
    TIER20,
    TIER40,
    TIER56
}

public enum TweenType
{
    NONE = -1,
    STRAIGHT = 0,
    RANDOM_STRAIGHT = 1
}
