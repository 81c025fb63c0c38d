using System.Linq;
using System.Xml;

namespace PianoFX
{
    /// <summary>
    /// One skin entry of a ressources XML file: the child of the document root whose "type" and
    /// "name" match (the last one read, if several do).
    /// </summary>
    class MyXML
    {
        public string Type { get; private set; }
        public string Name { get; private set; }

        private XmlNode _node;
        private Sprite[] _tableSprite = new Sprite[0];

        public int TableCount
        {
            get { return _tableSprite.Length; }
        }

        public MyXML(string type, string name, XmlDocument xml)
        {
            Type = type;
            Name = name;
            foreach (XmlNode node in xml.DocumentElement)
            {
                if (node["type"].InnerText == type && node["name"].InnerText == name)
                {
                    _node = node;
                }
            }
        }

        public string getAvatarURL()
        {
            return _node["avatar"].InnerText;
        }

        /// <summary>
        /// The sprite of the entry's url, hSprites and vSprites.
        /// </summary>
        public Sprite CreateSprite()
        {
            return CreateSprite(_node, "");
        }

        /// <summary>
        /// The sprite of the entry's url, hSprites and vSprites named with suffix, such as
        /// urlWhite, hSpritesWhite and vSpritesWhite for a Piano entry's white keys.
        /// </summary>
        public Sprite CreateSprite(string suffix)
        {
            return CreateSprite(_node, suffix);
        }

        /// <summary>
        /// Loads each "sprite" (url, hSprites, vSprites) under the entry's "table".
        /// </summary>
        public void CreateTableSprite()
        {
            _tableSprite = _node["table"].SelectNodes("sprite").Cast<XmlNode>().Select(node => CreateSprite(node, "")).ToArray();
        }

        public Sprite[] GetTableSprite()
        {
            return _tableSprite;
        }

        private static Sprite CreateSprite(XmlNode node, string suffix)
        {
            return new Sprite(node["url" + suffix].InnerText, node["hSprites" + suffix].InnerText, node["vSprites" + suffix].InnerText);
        }
    }
}
