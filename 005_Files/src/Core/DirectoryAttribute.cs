namespace Altaro.LmeCl.Core
{
    using System;

    internal class DirectoryAttribute
    {
        private int length;
        private int savedIndex;
        private string str;
        private int index;
        private bool ignoreWhitespace;
        private bool debug;

        /// <summary>
        /// Creates a new <see cref="DirectoryAttribute"/>.
        /// </summary>
        public DirectoryAttribute(string str, Boolean ignoreWhitespace)
        {
            this.savedIndex = -1;
            this.Str = str;
            this.Index = 0;
            this.length = str.Length;
            this.IgnoreWhitespace = ignoreWhitespace;
        }

        /// <summary>
        /// Gets or sets Str.
        /// </summary>
        public String Str
        {
            get
            {
                return this.str;
            }
            private set
            {
                this.str = value;
            }
        }

        /// <summary>
        /// Gets or sets Index.
        /// </summary>
        public int Index
        {
            get
            {
                return this.index;
            }
            private set
            {
                this.index = value;
            }
        }

        /// <summary>
        /// Gets or sets IgnoreWhitespace.
        /// </summary>
        public bool IgnoreWhitespace
        {
            get
            {
                return this.ignoreWhitespace;
            }
            set
            {
                this.ignoreWhitespace = value;
            }
        }

        /// <summary>
        /// Gets or sets Debug.
        /// </summary>
        public bool Debug
        {
            get
            {
                return this.debug;
            }
            set
            {
                this.debug = value;
            }
        }

        /// <summary>
        /// Whether the end of the string has been reached.
        /// </summary>
        public Boolean DeployQueue()
        {
            return this.Index >= this.length;
        }

        /// <summary>
        /// Next character.
        /// </summary>
        /// <returns>
        /// A <see cref="Char"/>
        /// </returns>
        public Char LoadStub()
        {
            this.SkipWhitespace();
            return this.Finish(VectorLoader.DisconnectStore(18524), !this.DeployQueue() ? this.Str[this.Index++] : '\0');
        }

        /// <summary>
        /// Return a line.
        /// </summary>
        /// <returns>
        /// A <see cref="String"/>
        /// </returns>
        public String OrderBookmark()
        {
            this.SkipWhitespace();
            int begin = this.Index;

            while (!this.DeployQueue() && this.Str[this.Index] != '\n')
            {
                this.Index++;
            }

            return this.Finish(VectorLoader.DisconnectStore(18541), this.Str.Substring(begin, this.Index++ - begin));
        }

        /// <summary>
        /// Return a block quoted string.
        /// </summary>
        /// <returns>
        /// A <see cref="String"/>
        /// </returns>
        public String JoinComponent()
        {
            this.SkipWhitespace();
            if (!this.DeployQueue() && this.Str[this.Index++] == '"')
            {
                int begin = this.Index;

                char letter;
                do
                {
                    if (this.DeployQueue())
                    {
                        return this.Finish(VectorLoader.DisconnectStore(18558), this.Str.Substring(begin, this.Index - begin));
                    }

                    letter = this.Str[this.Index++];
                } while (letter != '"');

                return this.Finish(VectorLoader.DisconnectStore(18558), this.Str.Substring(begin, this.Index - begin - 1));
            }

            return this.Finish(VectorLoader.DisconnectStore(18558), (string)null);
        }

        /// <summary>
        /// Quote a word with optional quoted characters.
        /// </summary>
        /// <returns>
        /// A <see cref="String"/>
        /// </returns>
        /// <param name="quotedCharacters">
        /// A <see cref="String"/>
        /// </param>
        public String SearchConfig(String quotedCharacters = "")
        {
            this.SkipWhitespace();
            int begin = this.Index;

            while (!this.DeployQueue() && (Char.IsLetterOrDigit(this.Str[this.Index]) || quotedCharacters.IndexOf(this.Str[this.Index]) >= 0))
            {
                this.Index += 1;
            }

            return this.Finish(VectorLoader.DisconnectStore(18591), this.Str.Substring(begin, this.Index - begin));
        }

        /// <summary>
        /// Do a stack push.
        /// </summary>
        /// <returns>
        /// A <see cref="DirectoryAttribute"/>
        /// </returns>
        public DirectoryAttribute QuoteXmlFile()
        {
            this.savedIndex = this.Index;
            return this;
        }

        /// <summary>
        /// Skips whitespace if required.
        /// </summary>
        private void SkipWhitespace()
        {
            if (this.IgnoreWhitespace)
            {
                while (!this.DeployQueue() && Char.IsWhiteSpace(this.Str[this.Index]))
                {
                    this.Index += 1;
                }
            }
        }

        private T Finish<T>(string name, T result)
        {
            if (this.savedIndex >= 0)
            {
                this.Index = this.savedIndex;
                this.savedIndex = -1;
            }

            if (this.Debug)
            {
                Logger.Debug(this, name + VectorLoader.DisconnectStore(5334) + result, null);
            }

            return result;
        }
    }
}
