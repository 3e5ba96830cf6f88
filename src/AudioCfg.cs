/// <summary>
/// Holds fixed sound names: the Audio class lists sound-effect names, and BackMusic picks a
/// background-music name from the current GL.mapID by exact match, with the lobby ID 11001 giving
/// the main-screen music. The fields are public static and not readonly, so any code can reassign
/// them while the game runs. A map ID not listed in RandomBG, including 0, reaches the final return
/// and yields null, so the caller receives no track name for that map.
/// </summary>
public class AudioCfg {
    public static class Audio {
        public static string throwFrag = "BUFF以后扔炸弹音效";
        public static string eatBuff = "吃到BUFF";
        public static string eatSpeedBuff = "吃到加速BUFF";
        public static string leftTime = "读秒倒计时";
        public static string closeUI = "关闭按钮";
        public static string catchHider = "人类成功抓到物体";
        public static string seekerAttack = "人类攻击";
        public static string jump = "跳跃";
        public static string hiderUnlock = "物体解锁";
        public static string hiderLock = "物体锁定";
        public static string mainButton = "主界面按钮点击";
        public static string mainPlay = "主界面点开界面";
        public static string propDeath = "物体死亡音效";
        public static string victory = "我方胜利音效";
        public static string defeat = "我方失败音效";
    }
    public static class BackMusic {
        public static string RandomBG() {
            if (GL.mapID == 11001) {
                //大厅背景
                return "主界面音乐";
            } else if (GL.mapID == 11012) {
                //健身房背景
                return "健身房背景音乐";
            }
            else if (GL.mapID == 11013) {
                //摄影棚背景
                return "摄影棚背景音乐";
            }
            else if (GL.mapID == 11016) {
                //四合院背景
                return "四合院背景音乐";
            }
            else if (GL.mapID == 11017) {
				//游乐场
                return "游乐场背景音乐";
            }
			else if (GL.mapID == 11018) {
				//别墅背景
                return "别墅背景音乐";
            }
            else if (GL.mapID == 11019) {
                //海盗船
                return "海盗船背景音乐";
            }
            else if (GL.mapID == 11020) {
                //西部小镇
                return "西部小镇背景音乐";
            }
            else if (GL.mapID == 11021) {
				//海滩
                return "小精灵场景音乐";
			}else if (GL.mapID == 11022) {
				//四合院背景
                return "四合院背景音乐";
            }
			else if (GL.mapID == 11023) {
				//马戏团背景
				return "马戏团背景音乐";
			}
			else if (GL.mapID == 11024) {
				//神秘高塔背景
				return "健身房背景音乐";
			}
            return null;
        }
    }
}
