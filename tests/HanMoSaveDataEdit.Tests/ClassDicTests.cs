/*
 * Checks that setProperty assigns only on an exact, case-sensitive property name. Also checks that
 * the ability and skill dictionaries are keyed by prefix plus code, including -1 for none.
 */
using HanMoSaveDataEdit;
using Xunit;

public class ClassDicTests
{
    [Fact]
    public void SetPropertyMatchesNamesExactlyAndCodesFindNames()
    {
        ClassDic dics = new ClassDic();
        StoryGeneral sg = new StoryGeneral();

        dics.setProperty(3, "loyalty", sg, 90);
        dics.setProperty(3, "ability1", sg, -1);
        Assert.Equal(90, sg.loyalty);
        Assert.Equal(-1, sg.ability1);

        // no exact match: the general stays as it was
        dics.setProperty(3, "Loyalty", sg, 10);
        dics.setProperty(3, "unknown", sg, 10);
        Assert.Equal(90, sg.loyalty);
        // camp was never set, so it keeps its default of 0.
        Assert.Equal(0, sg.camp);

        Assert.Equal("谋略", dics.DicitemAbility["A" + 13]);
        Assert.Equal("无", dics.DicitemAbility["A" + sg.ability1]);
        Assert.Equal("火计", dics.DicitemSkill["S" + 10]);
        Assert.Equal("无", dics.DicitemSkill["S" + -1]);
    }
}
