/*
 * Holds the attributes of a save's header as strings, from document type through version, dates,
 * leader and camp details, scenario name and random seed.
 */
namespace HanMoSaveDataEdit
{
    class header
    {
        public string TYPE { get; set; }   //文档类型

        #region 头
        public string version { get; set; } //游戏版本
        /// <summary>
        /// time0 to time5 and ghi0 to ghi3 are kept as raw strings with no parsing.
        /// </summary>
        public string time0 { get; set; }
        public string time1 { get; set; }
        public string time2 { get; set; }
        public string time3 { get; set; }
        public string time4 { get; set; }
        public string time5 { get; set; }
        public string year { get; set; }
        public string month { get; set; }         //当前年月

        public string index { get; set; }       //Save 几？
        public string leadericon { get; set; }  //头像Index
        public string campcolor { get; set; }   //阵营颜色Hex
        public string leadersurname { get; set; }//姓
        public string leadername { get; set; }   //名
        public string cityname { get; set; }     //所在城市
        public string startyear { get; set; }    //开始年
        public string startmonth { get; set; }   //开始月
        public string gamedifflevel { get; set; }//游戏难度
        /// <summary>
        /// MainWindow matches this attribute against two scenario names carrying a leading space
        /// added by its quote rewriting; any other value counts as scenario 3.
        /// </summary>
        public string storename { get; set; }    //剧本名
        public string randseed { get; set; }     //你不见过的随机种子
        public string campcount { get; set; }    //阵营数量
        public string camp { get; set; }         //开场阵营
        public string ghi0 { get; set; }
        public string ghi1 { get; set; }
        public string ghi2 { get; set; }
        public string ghi3 { get; set; }
        #endregion
    }
}
