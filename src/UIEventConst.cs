/// <summary>
/// Holds the UI event constants that the Lua scripts read through UIEventConst_PointTypeWrap.
/// </summary>
public class UIEventConst
{
    /// <summary>
    /// The points of the UI, numbered from 0 in this order; IntToEnum turns a number back into one.
    /// </summary>
    public enum PointType
    {
        BEIBAO,
        JUESE,
        ZHUANGBEI,
        WING,
        ZUOQI,
        FABAO,
        CHONGWU,
        YOUJIAN,
        JIANYI,
        SHEZHI,
        CHENGJIU,
        PAIHANG,
        JIAZU,
        SHEJIAO,
        SHOP,
        FULI,
        QIRILI,
        BAOZANG,
        SHENBING,
        SHOUCHONG,
        TEHUI,
        CHONGZHI,
        XIAOFEI,
        SHILIAN,
        WOYAOBIANQIANG,
        TASK,
        TEAM,
        FENTIAN,
        FUZHUAN,
        FENJIE,
        SUPERPET,
        HERO,
        HEROBANG,
        BATTLEMODE,
        TANBAO,
        GUOZHAN,
        LIELONG,
        VIP,
        KAIFUHAOLI
    }
}
