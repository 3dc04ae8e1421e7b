/*
 * Points the working directory at the stub game's Save folder and loads scenario 1, then scenario
 * 2. Each load must replace the scenario tables rather than append to them.
 */
using System;
using System.IO;
using HanMoSaveDataEdit;
using Xunit;

public class JsonToListTests
{
    [Fact]
    public void OpeningASaveReadsTheScenariosTables()
    {
        DirectoryInfo root = new DirectoryInfo(AppContext.BaseDirectory);
        // Walks up until a stubs folder exists. One level above Save is stubs/game, the level that
        // checkPath(…, 1) resolves to.
        while (!Directory.Exists(Path.Combine(root.FullName, "stubs")))
            root = root.Parent;
        Environment.CurrentDirectory = Path.Combine(root.FullName, "stubs", "game", "Save");

        // save1.xml: scenario 1, camp="1" cityname="101", camp 1 capital="1"
        JsonToList JL = new JsonToList();
        JL.checkPath(1, 1);
        Assert.True(JL.datacheck());
        JL.loadDataList();
        Assert.Equal("南皮", JL.storyCityList[1].Temp);
        Assert.Equal("南皮", JL.getLanValue(101));
        Assert.Equal(new[] { "董卓", "袁绍", "曹操" }, JL.campsList.ConvertAll(c => c.Temp));

        JL.checkPath(2, 1);
        JL.loadDataList();
        Assert.Equal("小沛", JL.storyCityList[1].Temp);
        Assert.Equal(4, JL.campsList.Count);
    }
}
