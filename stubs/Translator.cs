// Stand-in for the web translation client, whose service cannot be reached here. It turns
// English into Spanish word by word from a short list; other words stay as they are.
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace RavSoft.GoogleTranslator
{
    public class Translator
    {
        private static readonly Dictionary<string, string> _englishToSpanish = new Dictionary<string, string>
        {
            { "hello", "hola" }, { "hi", "hola" }, { "bye", "adios" }, { "goodbye", "adios" },
            { "yes", "si" }, { "no", "no" }, { "please", "por favor" }, { "thanks", "gracias" },
            { "thank", "gracias" }, { "you", "tu" }, { "i", "yo" }, { "we", "nosotros" },
            { "the", "el" }, { "a", "un" }, { "and", "y" }, { "or", "o" }, { "is", "es" },
            { "are", "son" }, { "good", "bueno" }, { "bad", "malo" }, { "game", "juego" },
            { "welcome", "bienvenido" }, { "to", "a" }, { "my", "mi" }, { "server", "servidor" },
            { "friend", "amigo" }, { "friends", "amigos" }, { "team", "equipo" }, { "police", "policia" },
            { "help", "ayuda" }, { "go", "vamos" }, { "stop", "alto" }, { "come", "ven" },
            { "here", "aqui" }, { "now", "ahora" }, { "down", "abajo" }, { "door", "puerta" },
            { "hands", "manos" }, { "up", "arriba" }, { "get", "ponte" }, { "on", "en" },
            { "ground", "suelo" }, { "drop", "suelta" }, { "weapon", "arma" }, { "gun", "pistola" },
            { "map", "mapa" }, { "have", "tener" }, { "fun", "diversion" }, { "play", "jugar" },
        };

        public string SourceLanguage { get; set; }

        public string TargetLanguage { get; set; }

        public string SourceText { get; set; }

        public string Translation { get; private set; }

        /// <summary>
        /// Each listed word is replaced keeping its case: all capitals, a capital first, or lower.
        /// </summary>
        public void Translate()
        {
            Translation = Regex.Replace(SourceText ?? string.Empty, @"[A-Za-z]+", m =>
            {
                string word = m.Value;
                string spanish;
                if (!_englishToSpanish.TryGetValue(word.ToLowerInvariant(), out spanish))
                    return word;
                if (word.Length > 1 && word == word.ToUpperInvariant())
                    return spanish.ToUpperInvariant();
                if (char.IsUpper(word[0]))
                    return char.ToUpperInvariant(spanish[0]) + spanish.Substring(1);
                return spanish;
            });
        }
    }
}
