/*
 * Serializable pair of a numeric skill level and its name, with no checks. A new instance has
 * Level 0 and a null Name.
 */
using System;

namespace Ralbevel.Spp.ProcessIntelligence.Criteria
{
    [Serializable]
    public class SkillLevel
    {
        private int level;
        private string name;


        public SkillLevel()
        {
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public int Level
        {
            get { return level; }
            set { level = value; }
        }
    }
}
