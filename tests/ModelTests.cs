/*
 * Checks the seller JSON model and AppSession.SetData. The first test deserializes a nested seller
 * profile with Json.NET, including its image array and showroom address. The second test fills
 * every session field and calls SetData. It then checks that only results, logs and the update
 * time change, while targets, ID lists and counters keep their values and references.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Obsalin;
using Xunit;

public class ModelTests
{
    [Fact]
    public void SellerJsonFillsProfileImagesAndShowroom()
    {
        // The ids 3000000001 and 9000000001 exceed int's maximum of 2147483647, so they only fit
        // because the model holds them as long.
        string json = @"{""data"": {""id"": 3000000001, ""name"": ""Garage Atlas"", ""has_phone"": true,
            ""images"": [{""id"": 9000000001, ""url"": ""https://images.example/a1.jpg""}, {""id"": 9000000002, ""url"": ""https://images.example/a2.jpg""}],
            ""showroom_address"": {""pincode"": ""20000"", ""city"": ""Casablanca""}}}";

        OlxUserData data = JsonConvert.DeserializeObject<OlxUser>(json).data;

        Assert.Equal(3000000001L, data.id);
        Assert.Equal("Garage Atlas", data.name);
        Assert.True(data.has_phone);
        Assert.Equal(new long[] { 9000000001, 9000000002 }, Array.ConvertAll(data.images, image => image.id));
        Assert.Equal("https://images.example/a2.jpg", data.images[1].url);
        Assert.Equal("20000", data.showroom_address.Pincode);
        Assert.Equal("Casablanca", data.showroom_address.city);
    }

    [Fact]
    public void SetDataSwapsListsAndKeepsTheRest()
    {
        AppSession session = new AppSession("code", "name", new AppSettings());
        List<LeadTarget> targets = session.Targets;
        targets.Add(new LeadTarget());
        session.ListIds.Add("1");
        session.ListIdsStr.Add("a");
        session.JmlInsert = 1;
        session.JmlUpdate = 2;
        session.JmlIgnored = 3;
        // The time is set a day back, so the check below proves that SetData wrote a new time
        // within the last minute.
        session.LastUpdate = DateTime.UtcNow.AddDays(-1);
        List<Lead> results = new List<Lead> { new Lead() };
        List<Log> logs = new List<Log> { new Log() };

        session.SetData(results, logs);

        Assert.Same(results, session.Results);
        Assert.Same(logs, session.Logs);
        Assert.True(session.LastUpdate > DateTime.UtcNow.AddMinutes(-1));
        // Assert.Same checks that the list is the same instance, not merely that its contents are
        // equal.
        Assert.Same(targets, session.Targets);
        Assert.Single(session.Targets);
        Assert.Equal(new[] { "1" }, session.ListIds);
        Assert.Equal(new[] { "a" }, session.ListIdsStr);
        Assert.Equal(new[] { 1, 2, 3 }, new[] { session.JmlInsert, session.JmlUpdate, session.JmlIgnored });
    }
}
