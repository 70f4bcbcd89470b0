/*
 * Checks the translation engines 0 to 4 on the input boxes and on incoming chat, and the options
 * that decide what is sent. Open writes a key into every engine's settings slot, selects the same
 * engine for both selectors, fixes own language ja and partner language en, and turns off the
 * hiragana and reverse options before the test's own changes. Tests either click the form's
 * buttons or call TranslateChat and Translate directly, then compare translated text, status and
 * log messages and the per-engine request counters.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TwiChaDash.Tests
{
    public class TranslationTests
    {
        /// <summary>
        /// Settings key names indexed by engine number; index 3 is null, so Open sets no key for
        /// engine 3.
        /// </summary>
        static readonly string[] Keys = { "ChangeAPIKey_Google", "ChangeAPIKey_MS", "ChangeAPIKey_DeepL", null, "ChangeAPIKey_Watson" };

        static TranslationTests()
        {
            // Runs once before the class's first test and sets the AWS SDK's standard credential
            // and region variables for the whole process.
            Environment.SetEnvironmentVariable("AWS_ACCESS_KEY_ID", "standin");
            Environment.SetEnvironmentVariable("AWS_SECRET_ACCESS_KEY", "secret");
            Environment.SetEnvironmentVariable("AWS_REGION", "us-east-1");
        }

        static JoinerMain Open(int engine, Action<Properties.Settings> more = null) => H.Open(s =>
        {
            foreach (var k in Keys.Where(k => k != null)) s[k] = "standin";
            // The Watson instance URL points at a port on this machine.
            s.ChangeAPIInst_Watson = "http://127.0.0.1:18090";
            s.cb_SelectEngine = s.cb_SelectEngine2 = engine;
            s.LangList1 = "ja";
            s.LangList2 = "en";
            s.NoTranslate_withHiragana = false;
            s.ReverseTranslation = false;
            more?.Invoke(s);
        });

        /// <summary>
        /// The form's cls_Function instance, which holds TranslateChat, Translate and RequestCount.
        /// </summary>
        static TwiChaDash_Function Fn(JoinerMain f) => H.F<TwiChaDash_Function>(f, "cls_Function");
        static string Text(JoinerMain f, string box) => H.Run(() => H.F<TextBox>(f, box).Text);

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        public void Each_engine_fills_the_language_lists_and_translates_the_input_boxes(int engine)
        {
            var f = Open(engine);
            //言語リスト (DeepL は大文字でも選択が残る)
            Assert.True(H.Wait(() => H.F<ComboBox>(f, "LangList1").Items.Count >= 5 && H.F<ComboBox>(f, "LangList2").Text.Equals("en", StringComparison.OrdinalIgnoreCase)));
            Assert.True(TwiChaDash_Function.SameLang(H.Run(() => H.F<ComboBox>(f, "LangList1").Text), "ja"));
            H.Set(f, "InputText1", "hello");
            H.Click(f, "GoTranslation_Click");
            //InputText1 (自分の言語 ja) → InputText2 (相手の言語 en)... hello は英語なのでそのまま
            Assert.True(H.Wait(() => Text(f, "InputText2") == "hello"));
            H.Set(f, "InputText2", "good night");
            H.Click(f, "GoReverseTrans_Click");
            // The reverse button goes from InputText2 to InputText1, from en to ja.
            Assert.True(H.Wait(() => Text(f, "InputText1") == "おやすみ"));
            H.Close(f);
        }

        [Fact]
        public void Chat_messages_are_translated_into_my_language_and_counted()
        {
            var f = Open(0, s => s.IgnoreShow_TagList = "Kappa");
            f.ReceiveMessage("Twitch", "bob", "bob", "hello Kappa");
            // A translated row holds the original, a line break, then the translation, and names
            // the detected source language as [en].
            Assert.True(H.Wait(() => H.Rows(f).Length == 1 && H.Rows(f)[0].Contains("\nこんにちは")));
            Assert.Contains("[en]", H.Rows(f)[0]);
            //エモートの除外語は送らない
            Assert.DoesNotContain("Kappa", H.Rows(f)[0].Split('\n')[1]);
            //状態タブ
            H.Run(() =>
            {
                H.F<TabControl>(f, "MainTab").SelectedTab = H.F<TabPage>(f, "tp_TransEngine");
                H.F<TabControl>(f, "tc_Trans").SelectedTab = H.F<TabPage>(f, "tp_EngineStatus");
            });
            Assert.Equal("1", H.Run(() => H.F<Label>(f, "TransCountReq").Text));
            // Kappa is removed before sending, so the counted characters are those of "hello": 5,
            // from one request.
            Assert.Equal("5", H.Run(() => H.F<Label>(f, "TransCountChar").Text));
            H.Close(f);
        }

        [Fact]
        public void Options_change_what_is_sent()
        {
            var f = Open(0, s => s.IgnoreShow_TagList = "Kappa");
            var fn = Fn(f);
            //自分の言語の発言は相手の言語へ (逆翻訳)
            H.Set(f, "ReverseTranslation", true);
            var it = new ItemList { Original = "おやすみ" };
            fn.TranslateChat(it, "");
            // With reverse translation on, text in own language ja goes to en.
            Assert.Equal("good night", it.Translated);
            //相手の言語は最後の外国語に合わせる
            H.Set(f, "ActiveLangUpdate", true);
            fn.TranslateChat(new ItemList { Original = "안녕하세요" }, "");
            // The partner list follows the last foreign language seen, here ko.
            Assert.True(H.Wait(() => H.F<ComboBox>(f, "LangList2").Text == "ko"));
            //ひらがなを含む発言・ルームリストの言語が自分と同じユーザーは送らない
            H.Set(f, "NoTranslate_withHiragana", true);
            H.Set(f, "NoTranslate_withLang", true);
            long before = fn.RequestCount[0];
            var hira = new ItemList { Original = "ありがとう" };
            fn.TranslateChat(hira, "");
            fn.TranslateChat(new ItemList { Original = "thanks" }, "JA");
            // Neither message made a request to engine 0: the first contains hiragana, and the
            // second's room language JA matches own language ja despite its case.
            Assert.Equal(before, fn.RequestCount[0]);
            // A message that is not sent ends with an empty translation.
            Assert.Equal("", hira.Translated);
            //除外語だけの発言は送らない、除外語は外して送る
            H.Set(f, "IgnoreShow_Tag", true);
            var tag = new ItemList { Original = "Kappa thanks Kappa" };
            fn.TranslateChat(tag, "");
            Assert.Equal("ありがとう", tag.Translated);
            fn.TranslateChat(new ItemList { Original = "Kappa" }, "");
            // Only "thanks" was sent and the lone Kappa was not, so exactly one request was added
            // since before.
            Assert.Equal(before + 1, fn.RequestCount[0]);
            H.Close(f);
        }

        [Fact]
        public void A_missing_key_is_reported_and_the_message_is_shown_untranslated()
        {
            var f = Open(2, s => s.ChangeAPIKey_DeepL = "");
            f.ReceiveMessage("Twitch", "bob", "bob", "hello");
            Assert.True(H.Wait(() => H.Rows(f).Length == 1));
            // With no DeepL key the row has no second line, and the status names the engine.
            Assert.DoesNotContain("\n", H.Rows(f)[0]);
            Assert.Contains("DeepL", H.Status(f));
            //間違ったキーは HTTP のエラー
            H.Set(f, "ChangeAPIKey_DeepL", "wrong");
            // Translate with engine 2 returns null when the request fails; the out value is not
            // needed.
            Assert.Null(Fn(f).Translate(2, "hello", "ja", "", out _));
            Assert.True(H.Wait(() => H.Status(f).Contains("403")));
            Assert.Contains("403", H.Log(f));
            H.Close(f);
        }
    }
}
