/*
 * Keeps a fixed list of three skill-area resource names, for round, square and sector areas. The
 * list is rebuilt on each Init, after base initialisation.
 */
using System.Collections.Generic;
using CommonUtility;
using static Main_TableDefine;
using TableDefine = Main.Game.TableDefine;

namespace GameEngine.Data.Client
{
    [FormTable("skill_area")]
    public class SkillAreaTable : TableBase<SkillAreaSource>
    {
        //技能范围资源列表
        public List<string> SkillAreaVfxList = new List<string>();

        public override void Init()
        {
            base.Init();
            SkillAreaVfxList.Clear();
            SkillAreaVfxList.Add("skillarea_round");
            SkillAreaVfxList.Add("skillarea_square");
            SkillAreaVfxList.Add("skillarea_sector");
        }
    }
}
