/*
 * Holds the editor's application-wide static state: the chosen scenario index and its start year,
 * the temp XML path, a shared ClassDic, nine technology lists, two hero lists, the loaded
 * XDocument with its path, and the page instances. The static initializers run in declaration
 * order when the type initializes, so the ClassDic tables and the welcome page are built at that
 * point.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace HanMoSaveDataEdit
{
    class GlobleVar
    {
        public static int jubenIndex = 0;
         //获取剧本起始年份
        public static int getMinYear()
        {
            // Maps the scenario index to its start year: 2 gives 195, 3 gives 200, and any other
            // value, including 0 and 1, gives 190. The result is also stored in minYear, so
            // callers can read the field afterwards without calling again.
            if (jubenIndex == 2)
                minYear =195;
            else if (jubenIndex == 3)
                minYear =200;
            else 
                minYear = 190;
            return minYear;
        }
        public static int position = 1;
        /// <summary>
        /// This runs during type initialization, while jubenIndex is still 0, so minYear starts at
        /// 190. MainWindow.reWrite calls getMinYear again once it has set jubenIndex.
        /// </summary>
        public static int minYear = getMinYear();
        /// <summary>
        /// Fixed when the type initializes, so a later change of the working directory does not
        /// move this path.
        /// </summary>
        public static string tempXmlPath = System.Environment.CurrentDirectory + @"\temp.xml";
        public static ClassDic Dics = new ClassDic();
        public static Page_Welcome pageWelcome = new Page_Welcome();
        public static List<ConfigTechnology> techClass0 = new List<ConfigTechnology>();
        public static List<ConfigTechnology> techClass1 = new List<ConfigTechnology>();
        public static List<ConfigTechnology> techClass2 = new List<ConfigTechnology>();
        public static List<ConfigTechnology> techClass3 = new List<ConfigTechnology>();
        public static List<ConfigTechnology> techClass4 = new List<ConfigTechnology>();
        public static List<ConfigTechnology> techClass5 = new List<ConfigTechnology>();
        public static List<ConfigTechnology> techClass6 = new List<ConfigTechnology>();
        public static List<ConfigTechnology> techClass7 = new List<ConfigTechnology>();
        public static List<ConfigTechnology> techClass8 = new List<ConfigTechnology>();
        public static List<CampHero> BD_Hero = new List<CampHero>();
        public static List<CampHero> ValidHero = new List<CampHero>();
        public static XDocument XMLData;
        public static string saveDataPath;
        public static JsonToList jsonToList;
        public static Page_Globle pageGloble;
        public static Page_Camps pageCamp;
        public static Page_Hero pageHero;
        public static Page_Citys pageCity;
    }
}
