/*
 * Tests frmLogin.checkPassword by writing passwords and try limits into the shared InitData
 * settings, building a form, and feeding it passwords in order. They check that each password
 * works only in its own mode, that using up the operation tries sets isAdminMode, and that using
 * up the administrator tries sets isLocked.
 */
using Xunit;
using ZalviBex;
using ZalviBex.dataBean;

public class StartTests
{
    // A login form on the given passwords and try limits, as the settings would hold them.
    static frmLogin Login(string one, int oneTimes, string two, int twoTimes)
    {
        InitData.systemSetData[SystemSetDataProperty.SystemData2_textBoxLoginName] = "test";
        InitData.systemSetData[SystemSetDataProperty.SystemData2_textBoxOneEnterPWD] = one;
        InitData.systemSetData[SystemSetDataProperty.SystemData2_textBoxOneEnterTimes] = oneTimes.ToString();
        InitData.systemSetData[SystemSetDataProperty.SystemData2_textBoxTwoEnterPWD] = two;
        InitData.systemSetData[SystemSetDataProperty.SystemData2_textBoxTwoEnterTimes] = twoTimes.ToString();
        return new frmLogin();
    }

    [Fact]
    public void RightOperationPasswordPasses()
    {
        Assert.True(Login("op", 3, "admin", 2).checkPassword("op"));
    }

    [Fact]
    public void WrongOperationPasswordsTurnToAdministratorPassword()
    {
        // With two operation tries, "admin" is the first wrong one and "x" the second, so the form
        // turns to admin mode and then rejects "op".
        frmLogin login = Login("op", 2, "admin", 2);
        Assert.False(login.checkPassword("admin"));
        Assert.False(login.isAdminMode);
        Assert.False(login.checkPassword("x"));
        Assert.True(login.isAdminMode);
        Assert.False(login.checkPassword("op"));
        Assert.True(login.checkPassword("admin"));
    }

    [Fact]
    public void AdministratorTriesUsedUpLock()
    {
        // The first "x" uses the single operation try, and the next two use both administrator
        // tries, so the form locks and rejects even "admin".
        frmLogin login = Login("op", 1, "admin", 2);
        Assert.False(login.checkPassword("x"));
        Assert.False(login.checkPassword("x"));
        Assert.False(login.isLocked);
        Assert.False(login.checkPassword("x"));
        Assert.True(login.isLocked);
        Assert.False(login.checkPassword("admin"));
    }
}
