/*
 * Runs config through save, load and delete in a per-test temporary folder, checking that load
 * fills GetData rather than data and leaves GetData alone when no file exists.
 */
using System.IO;
using PriroVia;
using UnityEngine;
using Xunit;

public class ConfigTests
{
    public ConfigTests()
    {
        // xUnit builds a new instance per test, so each test gets its own empty folder.
        Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
    }

    [Fact]
    public void SaveThenLoadFillsGetData()
    {
        // A lone brace is invalid JSON; load is expected to let the parse error escape.
        File.WriteAllText(Application.persistentDataPath + "/data.dat", "{");
        Assert.Throws<System.Text.Json.JsonException>(() => new config().load());
        config saved = new config();
        saved.data.int_data.AddRange(new[] { 4, 5, -6 });
        saved.data.float_data.AddRange(new[] { 2.5f, -0.75f });
        saved.save();

        config loaded = new config();
        loaded.load();
        Assert.Equal(saved.data.int_data, loaded.GetData.int_data);
        Assert.Equal(saved.data.float_data, loaded.GetData.float_data);
        Assert.Empty(loaded.data.int_data);
    }

    [Fact]
    public void LoadWithoutFileKeepsGetData()
    {
        config game = new config();
        config.Data_save held = game.GetData;
        game.load();
        Assert.Same(held, game.GetData);
    }

    [Fact]
    public void DeleteRemovesFile()
    {
        config game = new config();
        game.save();
        game.Delete();
        Assert.False(File.Exists(Application.persistentDataPath + "/data.dat"));
    }
}
