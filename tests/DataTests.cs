/*
 * Checks data behaviour without opening any form. The tests cover a new session's starting state
 * and how SetData takes over lists, reading a JSON user reply into OlxUser, and StringHelper's
 * cutting and searching helpers.
 */
using Newtonsoft.Json;
using Obsalin;
using System;
using System.Collections.Generic;
using Xunit;

public class DataTests
{
    [Fact]
    public void SessionStartsEmptyAndSetDataKeepsTheGivenLists()
    {
        var session = new AppSession("c1", "Run", new AppSettings());
        Assert.Empty(session.Results);
        Assert.Empty(session.Targets);
        Assert.Equal(1, session.Page);
        Assert.Equal(10, session.TargetLimit);
        var before = session.LastUpdate;
        var results = new List<Lead> { new Lead() };
        var logs = new List<Log>();
        session.SetData(results, logs);
        // Assert.Same proves that SetData keeps the caller's own list objects and not copies, so
        // later changes to those lists show in the session.
        Assert.Same(results, session.Results);
        Assert.Same(logs, session.Logs);
        Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
        Assert.True(session.LastUpdate >= before);
    }

    [Fact]
    public void UserReplyReadsIntoOlxUser()
    {
        // The reply nests the user under data. The two-entry images array and the showroom object
        // must both map onto typed members for the asserts below to pass.
        var json = @"{""data"":{""id"":42,""name"":""Budi"",""has_phone"":true,""phone"":""0812"",
            ""images"":[{""url"":""a.jpg""},{""url"":""b.jpg""}],""showroom_address"":{""city"":""Jakarta""},""verification_status"":""ok""}}";
        var user = JsonConvert.DeserializeObject<OlxUser>(json);
        Assert.Equal(42, user.data.id);
        Assert.Equal("Budi", user.data.name);
        Assert.True(user.data.has_phone);
        Assert.Equal(2, user.data.images.Length);
        Assert.NotNull(user.data.showroom_address);
        Assert.Equal("ok", user.data.verification_status);
    }

    [Fact]
    public void StringHelperCutsAndFindsText()
    {
        Assert.Equal("ab", StringHelper.Left("ab", 5));
        Assert.Equal("a", StringHelper.Left("ab", 1));
        Assert.Equal("", StringHelper.Right("", 1));
        Assert.Equal("b", StringHelper.Right("ab", 1));
        // GetBetween takes the first "(+" and the first ")" after it, so the later "(+1)" is
        // ignored and the result is "62".
        Assert.Equal("62", StringHelper.GetBetween("ID (+62) x (+1)", "(+", ")"));
        // With no opening marker here, or no closing marker in the next case, the result is an
        // empty string and no exception is thrown.
        Assert.Equal("", StringHelper.GetBetween("ID +62)", "(+", ")"));
        Assert.Equal("", StringHelper.GetBetween("ID (+62", "(+", ")"));
        Assert.Equal(new[] { "1", "2" }, "1, 2".Split(", ", StringSplitOptions.None));
    }
}
