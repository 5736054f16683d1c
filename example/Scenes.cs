// What the Unity editor would hold: the game's four scenes, built in code from the game's classes,
// with blank named placeholders for art and sound. Each object is named after the field it fills.
using UnityEngine;

public static class Scenes
{
    /// <summary>
    /// Ties each level name given to Player.Load or Application.LoadLevel to the method that builds
    /// it; "game" builds Fishing and "learning" builds Tutorial, and an unregistered name makes the
    /// dictionary lookup in Player.Load throw.
    /// </summary>
    public static void Register()
    {
        Player.Register("menu", Menu);
        Player.Register("lang", Lang);
        Player.Register("game", Fishing);
        Player.Register("learning", Tutorial);
    }

    static void Menu()
    {
        // The click sound is bound to no field; it stays in the scene as an object named click1,
        // as in the other three levels.
        Sound("click1", false);
        var background = Picture("background", 0.5f, 0.5f);
        background.gameObject.AddComponent<Image>().ConstantSide = Image.Side.height;

        var menu = new GameObject("MainMenu").AddComponent<MainMenu>();
        menu.music = Sound("music", true);

        // Each menu screen is first built in the scene, with its pictures attached as children by
        // Part, and only then passed to Player.Prefab, which takes the object and all its children
        // out of the scene; a Part added after Prefab would stay in the loaded scene.
        var start = new GameObject("StartState");
        var startState = start.AddComponent<StartState>();
        // The field points at a child of the prefab; Object.Instantiate maps such references to
        // the clone's own child, so each instantiated StartState drives its own copy.
        startState.line_fill = Part(start, "line_fill", 0.75f, 0.85f);
        // Part leaves the scale at the Transform default of (1, 1, 1), so this shrinks the bar to
        // 0.3 by 0.03.
        startState.line_fill.transform.localScale = new Vector3(0.3f, 0.03f, 1);
        startState.imgMonette = Part(start, "imgMonette", 0.55f, 0.7f);
        startState.Verevki = Part(start, "Verevki", 0.2f, 0.9f);
        startState.Podlozhka = Part(start, "Podlozhka", 0.2f, 0.5f);
        menu.StartState = Player.Prefab(start);

        var info = new GameObject("InfoState");
        var infoState = info.AddComponent<InfoState>();
        infoState.Verevki = Part(info, "Verevki", 0.2f, 0.9f);
        infoState.Podlozhka = Part(info, "Podlozhka", 0.2f, 0.5f);
        var fishing = new GameObject("InfoFishing");
        fishing.AddComponent<InfoFishing>();
        // InfoFishing is a separate prefab, not a child of InfoState, so the map that Instantiate
        // builds does not hold it and every cloned InfoState still points at this one prefab.
        infoState.infoFishing = Player.Prefab(fishing);
        var tournaments = new GameObject("InfoTournirs");
        tournaments.AddComponent<InfoTournirs>();
        infoState.infoTournaments = Player.Prefab(tournaments);
        var store = new GameObject("InfoStore");
        store.AddComponent<InfoStore>();
        infoState.infoStore = Player.Prefab(store);
        var fishes = new GameObject("InfoFishes");
        var infoFishes = fishes.AddComponent<InfoFishes>();
        infoFishes.fish_img = Part(fishes, "fish_img", 0.8f, 0.6f);
        // Textures numbers from 1, so the twelve fish pictures are named fish1 to fish12.
        infoFishes.fishes_textures = Textures("fish", 12);
        infoFishes.Verevki = Part(fishes, "Verevki", 0.4f, 0.9f);
        infoState.infoFishes = Player.Prefab(fishes);
        menu.InfoState = Player.Prefab(info);

        var options = new GameObject("OptionState");
        options.AddComponent<OptionState>();
        menu.OptionState = Player.Prefab(options);

        var records = new GameObject("RecordsState");
        records.AddComponent<RecordsState>();
        menu.RecordsState = Player.Prefab(records);

        var shop = new GameObject("Store");
        var storeState = shop.AddComponent<Store>();
        storeState.IMG_ICON = Part(shop, "IMG_ICON", 0.54f, 0.55f);
        storeState.TEX_RODS = Textures("rod", 7);
        storeState.TEX_REELS = Textures("reel", 4);
        storeState.TEX_LINES = Textures("line", 5);
        storeState.TEX_HOOKS = Textures("hook", 6);
        storeState.TEX_BAIT = Textures("bait", 5);
        storeState.Verevki = Part(shop, "Verevki", 0.2f, 0.9f);
        menu.StoreState = Player.Prefab(shop);

        var tourn = new GameObject("Tournaments");
        tourn.AddComponent<Tournaments>();
        menu.TournState = Player.Prefab(tourn);
    }

    static void Lang()
    {
        Sound("click1", false);
        new GameObject("LangSelect").AddComponent<LangSelect>();
    }

    static void Fishing()
    {
        Sound("click1", false);
        new GameObject("Gesture").AddComponent<Gesture>();
        // A fresh Tackle is made on every load, since Player.Load clears the scene that held the
        // previous level's objects.
        var tackle = new Tackle();

        var game = new GameObject("Game").AddComponent<Game>();
        game.FISHING_ROD = tackle.FISHING_ROD;
        game.FLOAT = tackle.FLOAT;
        game.SPLASH = tackle.SPLASH;
        game.REEL = tackle.REEL;
        game.REEL_PART = tackle.REEL_PART;
        game.CAST_INDICATOR = tackle.CAST_INDICATOR;
        game.CAST_POINTER = tackle.CAST_POINTER;
        game.ANGLING_INDICATOR = tackle.ANGLING_INDICATOR;
        game.ANGLING_POINTER = tackle.ANGLING_POINTER;
        game.auAmbient = Sound("auAmbient", true);
        game.auThrow = Sound("auThrow", false);
        game.auReel = Sound("auReel", false);
        game.auSplash = Sound("auSplash", false);
        game.auBreak = Sound("auBreak", false);

        var gameInterface = new GameObject("GameInterface").AddComponent<GameInterface>();
        gameInterface.TABLE = Picture("TABLE", 0.5f, 0.9f);
        gameInterface.txtTimer = new GameObject("txtTimer").AddComponent<GUIText>();
        gameInterface.txtProgress = new GameObject("txtProgress").AddComponent<GUIText>();
        gameInterface.ARROW = Picture("ARROW", 0.9f, 0.5f);
        gameInterface.arrow_down = new Texture { name = "arrow_down" };
        gameInterface.arrow_up = new Texture { name = "arrow_up" };

        // Three birds, each with three call sounds named Bird1_call1 to Bird3_call3, and three
        // grass objects; the sounds are separate scene objects reached only through the auBirds
        // array.
        for (int i = 1; i <= 3; i++)
        {
            var bird = new GameObject("Bird" + i);
            bird.AddComponent<Bird>().auBirds = new[] { Sound("Bird" + i + "_call1", false), Sound("Bird" + i + "_call2", false), Sound("Bird" + i + "_call3", false) };
            new GameObject("Grass" + i).AddComponent<Grass>();
        }
    }

    static void Tutorial()
    {
        Sound("click1", false);
        new GameObject("Gesture").AddComponent<Gesture>();
        var tackle = new Tackle();

        var learning = new GameObject("Learning").AddComponent<Learning>();
        learning.FISHING_ROD = tackle.FISHING_ROD;
        learning.FLOAT = tackle.FLOAT;
        learning.SPLASH = tackle.SPLASH;
        learning.REEL = tackle.REEL;
        learning.REEL_PART = tackle.REEL_PART;
        learning.CAST_INDICATOR = tackle.CAST_INDICATOR;
        learning.CAST_POINTER = tackle.CAST_POINTER;
        learning.ANGLING_INDICATOR = tackle.ANGLING_INDICATOR;
        learning.ANGLING_POINTER = tackle.ANGLING_POINTER;
        // The tutorial shares the tackle fields with the game but takes no sounds, only the five
        // textures bait1 to bait5.
        learning.BAITS = Textures("bait", 5);
    }

    // the rod, float and indicators that the game and the tutorial share
    class Tackle
    {
        /// <summary>
        /// Field initializers run in order before the constructor body, and each adds its object to
        /// the scene being built, so a Tackle belongs to the level whose builder creates it.
        /// </summary>
        public GameObject FISHING_ROD = new GameObject("FISHING_ROD");
        public GameObject FLOAT = new GameObject("FLOAT");
        public ParticleSystem SPLASH = new GameObject("SPLASH").AddComponent<ParticleSystem>();
        public Transform REEL = Picture("REEL", 0.8f, 0.2f).transform;
        public Transform REEL_PART = Picture("REEL_PART", 0.8f, 0.2f).transform;
        public GUITexture CAST_INDICATOR = Picture("CAST_INDICATOR", 0.1f, 0.5f);
        public GUITexture CAST_POINTER = Picture("CAST_POINTER", 0.1f, 0.5f);
        public Transform ANGLING_INDICATOR = Picture("ANGLING_INDICATOR", 0.5f, 0.1f).transform;
        public Transform ANGLING_POINTER = Picture("ANGLING_POINTER", 0.5f, 0.1f).transform;

        public Tackle()
        {
            // The rod gets an Animation and the float a Renderer so that their animation and
            // renderer properties, which look the component up, return it instead of null.
            FISHING_ROD.AddComponent<Animation>();
            FLOAT.AddComponent<Renderer>();
            FLOAT.transform.position = new Vector3(0.5f, -0.62f, 0);
        }
    }

    static GUITexture Picture(string name, float x, float y)
    {
        // Both the object and its placeholder texture carry the given name; x and y go into the
        // position with z at 0.
        var picture = new GameObject(name).AddComponent<GUITexture>();
        picture.transform.position = new Vector3(x, y, 0);
        picture.texture = new Texture { name = name };
        return picture;
    }

    static GUITexture Part(GameObject prefab, string name, float x, float y)
    {
        var picture = Picture(name, x, y);
        // Setting parent adds the picture to the prefab's children list, which Player.Prefab and
        // the cloning in Object.Instantiate both walk.
        picture.transform.parent = prefab.transform;
        return picture;
    }

    static Texture[] Textures(string name, int count)
    {
        // A count of 0 gives an empty array; Textures("rod", 7) gives rod1 through rod7.
        var textures = new Texture[count];
        for (int i = 0; i < count; i++)
            textures[i] = new Texture { name = name + (i + 1) };
        return textures;
    }

    static AudioSource Sound(string name, bool loop)
    {
        // The source plays only once Play is called; with loop false it stops by itself after its
        // one-second placeholder length as frames advance.
        var sound = new GameObject(name).AddComponent<AudioSource>();
        sound.loop = loop;
        return sound;
    }
}
