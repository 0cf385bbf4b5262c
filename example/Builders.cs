// Unity's part of each scene: the objects that the scene files would hold, with the game's own
// components on them and their fields wired as the inspector would. The art is missing: sprites
// and clips are blank placeholders named after the field they fill.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Builds the objects for each scene. Scenes.Load runs a builder with its scripts still asleep and
/// wakes the root objects only after the builder returns, so all the wiring here is done before any
/// script's Awake.
/// </summary>
public static class Builders
{
    /// <summary>
    /// This must run before the first Scenes.Load, which looks up each builder by name. Registering
    /// the same name twice keeps the last builder. Kitchen and KitchenMobile share one builder, so
    /// both load the same objects.
    /// </summary>
    public static void RegisterAll()
    {
        Scenes.Register("Inicio", InicioScene);
        Scenes.Register("Name", NameScene);
        Scenes.Register("Hall", HallScene);
        Scenes.Register("Kitchen", KitchenScene);
        Scenes.Register("KitchenMobile", KitchenScene);
        Scenes.Register("Bathroom", BathroomScene);
        Scenes.Register("Bedroom", BedroomScene);
        Scenes.Register("Sleeping", SleepingScene);
        // With a null parent, Wire searches the active objects of the whole scene and makes any
        // missing ones at the root.
        Scenes.Register("MenuJuegos", () => Add<Menu>("menu", null));
        Scenes.Register("Level1", ArkanoidScene);
        Scenes.Register("GameOver", () => Add<GameOver>("gameOver", null));
        Scenes.Register("GameOverFlappy", () => Add<GameOverFlappy>("gameOver", null));
        Scenes.Register("GameOverRun", () => Add<GameOverRun>("gameOver", null));
        Scenes.Register("Flappy", FlappyScene);
        Scenes.Register("Run", RunnerScene);
    }

    static void InicioScene()
    {
        Transform canvas = Make("canvas", null, typeof(Canvas)).transform;
        // There is no room here, so Manager finds no pet and makes the animated parts itself under
        // the canvas.
        Manager(canvas);
        Make("intro", canvas).AddComponent<MovieTexturePlayer>();
        Volume(canvas);
    }

    static void NameScene()
    {
        Transform canvas = Make("canvas", null, typeof(Canvas)).transform;
        Add<NameManager>("nameManager", canvas);
        Manager(canvas);
    }

    static void HallScene()
    {
        Transform canvas = Room();
        Add<Hall>("hall", canvas);
        Add<SpriteTiendaControllerHall>("tiendaHall", canvas);
        // This uses Make rather than Add, so only id is set and the other public fields of
        // PriceShop are left unwired.
        Make("price", canvas, typeof(Image), typeof(PriceShop)).GetComponent<PriceShop>().id = 100;
        Make("mueble", canvas, typeof(Image), typeof(Button));
        Add<ShopManager>("shopManager", canvas);
        Add<ShopManager1>("shopManager1", canvas);
        Add<ScrollTienda>("scrollTienda", canvas);
        Add<PhotoManager>("photoManager", canvas);
        Add<ChangeProgram>("tele", canvas);
    }

    static void KitchenScene()
    {
        Transform canvas = Room();
        Add<Kitchen>("kitchen", canvas);
        Add<SpriteTiendaControllerKitchen>("tiendaKitchen", canvas);
        Food("pescado", 10, canvas, 200);
        Food("tarta", 1000, canvas, 320);
        GameObject fridge = Make("nevera", canvas, typeof(Image));
        // The scroll is a child of the fridge panel, and MoneyCocina is wired under it below, so
        // its missing fields are found or made inside the fridge.
        Transform recipes = Make("scroll", fridge.transform, typeof(ScrollRect)).transform;
        Add<Nevera>("neveraBoton", canvas);
        // Deactivating the panel also takes its scroll and everything wired under it out of the
        // hierarchy.
        fridge.SetActive(false);
        Wire(Make("recetas", canvas).AddComponent<MoneyCocina>(), recipes);
        Droppings(canvas);
    }

    static void BathroomScene()
    {
        Transform canvas = Room();
        Add<prueba>("prueba", canvas);
        Add<SpriteTiendaController>("tienda", canvas);
        Add<SpriteTiendaControllerBanyo>("tiendaBanyo", canvas);
        // Wire has already filled the sponge field, by finding or making an object under the
        // canvas, so it can be moved and hidden straight away.
        GameObject sponge = Add<Sponge>("esponja", canvas).sponge;
        sponge.transform.localPosition = new Vector3(-136.0f, -128.98f, -83.0f);
        sponge.SetActive(false);
        Add<CatTouchBubbles>("catTouchBubbles", canvas).bubbles.SetActive(false);
        ButtonTouch bath = Make("buttonTouch", canvas).AddComponent<ButtonTouch>();
        // This is set before Wire, which skips fields that already hold a value. The sized image
        // is kept and Wire fills only the other fields.
        bath.button = Make("bathButton", canvas, typeof(Image));
        ((RectTransform)bath.button.transform).sizeDelta = new Vector2(18, 25);
        Wire(bath, canvas);
        Droppings(canvas);
        CacaSound sound = Make("cacaSound", canvas).AddComponent<CacaSound>();
        sound.b = Make("b", canvas, typeof(AudioSource));
        Wire(sound, canvas);
        MonedaCaca coins = Make("monedaCaca", canvas).AddComponent<MonedaCaca>();
        // Find with no parent sees only active objects. Droppings, above, made Caca and Pipi and
        // left them active, so it must run first or these fields stay null.
        coins.caca = Find("Caca");
        coins.pipi = Find("Pipi");
    }

    static void BedroomScene()
    {
        Transform canvas = Room();
        Add<Dormitorio>("dormitorio", canvas);
        Add<SpriteTiendaControllerBeedroom>("tiendaBeedroom", canvas);
        Droppings(canvas);
    }

    static void SleepingScene()
    {
        Transform canvas = Make("canvas", null, typeof(Canvas)).transform;
        Add<CatsSleeping>("catsSleeping", canvas).animacion1.SetActive(false);
        Make("sueño", canvas).AddComponent<LevelSleep>().barra = Make("barraSueño", canvas, typeof(Image));
        Coins(canvas);
    }

    /// <summary>The ball rises from under the paddle to the blocks and falls back to Bot.</summary>
    static void ArkanoidScene()
    {
        // The 120x20 paddle at 640,165 covers x 580..700 and y 155..175. The paddle, blocks and
        // bot have no Rigidbody2D, so they register contacts only with the ball.
        GameObject paddle = Body("Player", 640, 165, 120, 20);
        // Player sits on an object of its own and is not wired, so only barra is set.
        Make("player", null).AddComponent<Player>().barra = paddle;
        Text score = Make("puntuacion", null, typeof(Text)).GetComponent<Text>();
        Body("ball", 640, 100, 20, 20, typeof(Rigidbody2D), typeof(Ball)).GetComponent<Rigidbody2D>().gravityScale = 10;
        for (int i = 0; i < 5; i++)
        {
            // For i = 0..4 the blocks sit at x 400, 520, 640, 760 and 880, spanning x 350..930 at
            // y 250. All of them write to the one score Text.
            Body("block" + i, 400 + 120 * i, 250, 100, 30, typeof(block)).GetComponent<block>().textPuntuacion = score;
        }
        // The bot is 2000 wide at y 20, so it spans y 10..30 under the whole play area.
        Body("bot", 640, 20, 2000, 20, typeof(Bot));
    }

    /// <summary>The bird falls to the ground, or rises into the obstacle above it.</summary>
    static void FlappyScene()
    {
        Bird bird = Body("bird", 200, 360, 40, 40, typeof(Image), typeof(Rigidbody2D), typeof(Bird)).GetComponent<Bird>();
        // The 40x40 bird at 200,360 spans x 180..220 and y 340..380.
        bird.GetComponent<Rigidbody2D>().gravityScale = 5;
        bird.fondo = At(Make("fondo", null, typeof(Image)), 640, 360);
        // The ground's top edge is at y 60, so the bird falls 280 before its bottom edge touches
        // it.
        bird.ground = Body("ground", 640, 40, 100000, 40, typeof(Image));
        // The obstacle spans x 170..230 and y 550..650, over the bird's column, and its gravity 0
        // holds it in place. The bird's top edge at 380 must rise 170 to reach it.
        Body("obstacle", 200, 600, 60, 100, typeof(Image), typeof(Rigidbody2D), typeof(Obstacle)).GetComponent<Rigidbody2D>().gravityScale = 0;
        Add<Puntuacion>("puntuacion", null);
        // This is made with Make, not Body, so it has no collider and takes part in no contacts.
        Make("nubes", null, typeof(Image), typeof(Rigidbody2D), typeof(fondo)).GetComponent<Rigidbody2D>().gravityScale = 0;
        Add<MovePlayer>("movePlayer", null);
    }

    /// <summary>Holding jumps the cat up through the coins; letting go, it falls to Bot2.</summary>
    static void RunnerScene()
    {
        GameObject cat = Body("cat", 100, 300, 40, 40, typeof(Image), typeof(Rigidbody2D));
        cat.GetComponent<Rigidbody2D>().gravityScale = 10;
        PlayerRunner player = Make("playerRunner", null).AddComponent<PlayerRunner>();
        player.gaticornio = cat;
        // gaticornio is already set, so Wire leaves it alone. The other fields are looked up among
        // the scene's active objects or made at the root.
        Wire(player, null);
        Text score = Make("puntuacion", null, typeof(Text)).GetComponent<Text>();
        for (int i = 0; i < 3; i++)
        {
            // For i = 0..2 the coins stand at (110,500), (140,700) and (170,900). They have no
            // Rigidbody2D, so their contacts come through the cat's body.
            Body("moneda" + i, 110 + 30 * i, 500 + 200 * i, 40, 60, typeof(Image), typeof(moneda)).GetComponent<moneda>().textPuntuacion = score;
        }
        // At y -200 and 100000 wide, this lies below the cat wherever it runs.
        Body("bot2", 640, -200, 100000, 20, typeof(Bot2));
        Add<moverPlatform>("platform", null);
        Make("Main Camera", null, typeof(Camera), typeof(CameraFollow)).GetComponent<CameraFollow>().target = cat;
    }

    /// <summary>
    /// The room set: camera, canvas, the pet (its box under the pointer at 640,300), coins and
    /// level, the three needs, the name, the scene changer and the sound button. Returns the canvas.
    /// </summary>
    static Transform Room()
    {
        // ScreenPointToRay starts rays at the camera's z of -10. The pet's box spans z -5..5, so
        // Physics.Raycast reaches it only with a maxDistance of at least 5.
        Make("Main Camera", null, typeof(Camera)).transform.position = new Vector3(640, 360, -10);
        Transform canvas = Make("canvas", null, typeof(Canvas), typeof(CanvasScaler)).transform;
        canvas.GetComponent<CanvasScaler>().referenceResolution = new Vector2(1280, 720);
        GameObject pet = At(Animated("gato", canvas), 640, 300);
        // This 300x400 box around 640,300 covers x 490..790 and y 100..500. A pointer at 700,450
        // hits it, and one at 800,300 misses.
        pet.AddComponent<BoxCollider>().size = new Vector3(300, 400, 10);
        foreach (string part in new[] { "suciedad", "pata_izq", "pata_der", "oreja_der", "oreja_izq" })
        {
            // These parts are children of the pet, so the pet's Wire calls below find them by name
            // instead of making new ones.
            Animated(part, pet.transform);
        }
        // Fields named after the parts are found among the pet's children. Other missing fields
        // are made as children of the pet.
        Wire(pet.AddComponent<CatTouch>(), pet.transform);
        Wire(pet.AddComponent<Animaciones>(), pet.transform);
        foreach (string face in new[] { "bocaAbierta", "bocaMasticando", "bocaTriste", "bocaSueño", "ojosOff", "ojosSueño", "ojosFeliz" })
        {
            // Find sees only active objects in the scene. These faces exist only if the Wire calls
            // above found or made objects with these names. Otherwise Find returns null.
            Find(face).SetActive(false);
        }
        Coins(canvas);
        Make("limpieza", canvas).AddComponent<LevelClean>().barra = Make("barraLimpieza", canvas, typeof(Image));
        Make("hambre", canvas).AddComponent<LevelHungry>().barra = Make("barraHambre", canvas, typeof(Image));
        Make("sueño", canvas).AddComponent<LevelSleep>().barra = Make("barraSueño", canvas, typeof(Image));
        Add<Nombre>("nombreGato", canvas);
        // This runs after the pet is built, so Manager finds gato and its parts and makes no
        // duplicates.
        Manager(canvas);
        Volume(canvas);
        return canvas;
    }

    /// <summary>Coins and level, with the level's bar and its level-up sign.</summary>
    static void Coins(Transform canvas)
    {
        GameObject money = Make("money", canvas, typeof(Text));
        GameObject level = Make("level", canvas, typeof(TextMesh));
        Money coins = money.AddComponent<Money>();
        // The Text and TextMesh come from the objects just made. Wire then fills the remaining
        // fields under the canvas.
        coins.text = money.GetComponent<Text>();
        coins.textLevel = level.GetComponent<TextMesh>();
        coins.barraCarga = Make("barraCarga", level.transform, typeof(Image));
        Wire(coins, canvas);
    }

    /// <summary>SceneManager, with the animated parts its room openers switch on.</summary>
    static void Manager(Transform canvas)
    {
        foreach (string part in new[] { "gato", "suciedad", "pata_izq", "pata_der" })
        {
            // This searches the whole scene's active objects, so a room's existing pet and parts
            // are reused. Only missing parts are made, at canvas level.
            if (Find(part) == null)
            {
                Animated(part, canvas);
            }
        }
        Add<SceneManager>("sceneManager", canvas);
    }

    static void Volume(Transform canvas)
    {
        VolumeController volume = Make("volumeController", canvas).AddComponent<VolumeController>();
        // One object carries Image, Button and AudioSource, and the field takes its Button.
        volume.button = Make("volumen", canvas, typeof(Image), typeof(Button), typeof(AudioSource)).GetComponent<Button>();
        Wire(volume, canvas);
    }

    static void Food(string name, int price, Transform canvas, float x)
    {
        // Food("pescado", 10, canvas, 200) puts pescado at 200,80 with id 10. It also makes
        // pescadoArrastre under the canvas and pescadoPrecio under pescado. Comida is not wired.
        Comida food = At(Make(name, canvas, typeof(Image)), x, 80).AddComponent<Comida>();
        food.id = price;
        food.image = food.GetComponent<Image>();
        food.imageCanvas = Make(name + "Arrastre", canvas, typeof(Image)).GetComponent<Image>();
        // Only the image is disabled. The object stays active, so Find still reaches it.
        food.imageCanvas.enabled = false;
        food.imagePrice = Make(name + "Precio", food.transform, typeof(Image)).GetComponent<Image>();
    }

    /// <summary>The droppings "Caca" and "Pipi", with their coins hidden at the same places.</summary>
    static void Droppings(Transform canvas)
    {
        CacayPipi droppings = Make("cacaYPipi", canvas).AddComponent<CacayPipi>();
        droppings.caca = At(Make("Caca", canvas, typeof(Image), typeof(Button)), 300, 100);
        droppings.pipi = At(Make("Pipi", canvas, typeof(Image), typeof(Button)), 900, 100);
        // Each coin sits exactly where its dropping is and starts hidden.
        droppings.monedacaca = At(Make("MonedaCaca", canvas, typeof(Image)), 300, 100);
        droppings.monedapipi = At(Make("MonedaPipi", canvas, typeof(Image)), 900, 100);
        droppings.monedacaca.SetActive(false);
        droppings.monedapipi.SetActive(false);
    }

    static GameObject Make(string name, Transform parent, params Type[] components)
    {
        GameObject gameObject = new GameObject(name);
        // A null parent leaves the object at the scene root. The local position is reset after
        // parenting, so a child starts at its parent's origin.
        gameObject.transform.SetParent(parent);
        gameObject.transform.localPosition = new Vector3(0, 0, 0);
        foreach (Type type in components)
        {
            // Components are added in the order given.
            gameObject.AddComponent(type);
        }
        return gameObject;
    }

    static GameObject At(GameObject gameObject, float x, float y)
    {
        // This sets the world position with z 0, overriding the local zero that Make set.
        gameObject.transform.position = new Vector3(x, y, 0);
        return gameObject;
    }

    /// <summary>An image with its animator, off until a script switches it on.</summary>
    static GameObject Animated(string name, Transform parent)
    {
        GameObject gameObject = Make(name, parent, typeof(Image), typeof(Animator));
        // The object stays active while its animator is off.
        gameObject.GetComponent<Animator>().enabled = false;
        return gameObject;
    }

    /// <summary>A 2D box of w x h at x,y, with the given components.</summary>
    static GameObject Body(string name, float x, float y, float w, float h, params Type[] components)
    {
        // Collider2D.bounds is centred on the transform, so the w x h box is centred on x,y.
        GameObject gameObject = At(Make(name, null, components), x, y);
        gameObject.AddComponent<BoxCollider2D>().size = new Vector2(w, h);
        return gameObject;
    }

    /// <summary>
    /// The component is wired against the same parent it was made under.
    /// </summary>
    static T Add<T>(string name, Transform parent) where T : Component => Wire(Make(name, parent).AddComponent<T>(), parent);

    /// <summary>
    /// Fills each empty public field as the inspector would: with the object of the field's name
    /// under parent (or in the scene, with no parent), or with a new one there (an image, for a plain
    /// GameObject); sprites and clips get a blank placeholder.
    /// </summary>
    static T Wire<T>(T component, Transform parent) where T : Component
    {
        foreach (FieldInfo field in component.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            Type type = field.FieldType;
            // Value-type fields are never null, so numbers and vectors keep their values. Fields
            // of types other than those handled below are never touched.
            if (field.GetValue(component) != null)
            {
                continue;
            }
            if (type == typeof(Sprite) || type == typeof(AudioClip))
            {
                // The placeholder takes the field's name, and that name is what show prints as the
                // sprite.
                UnityEngine.Object placeholder = (UnityEngine.Object)Activator.CreateInstance(type);
                placeholder.name = field.Name;
                field.SetValue(component, placeholder);
            }
            else if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
            {
                // For example, an empty Text field named puntos with nothing of that name under
                // the parent gets a new object puntos, carrying a Text, under the parent.
                GameObject target = Find(field.Name, parent) ?? Make(field.Name, parent, type == typeof(GameObject) ? typeof(Image) : type);
                // A found object that lacks the component gets it added. GameObject fields take
                // the object itself.
                field.SetValue(component, type == typeof(GameObject) ? target : target.GetComponent(type) ?? target.AddComponent(type));
            }
        }
        return component;
    }

    /// <summary>
    /// This returns the first active object with that name, in creation order.
    /// </summary>
    static GameObject Find(string name) => Commands.Find(name);

    static GameObject Find(string name, Transform under)
    {
        if (under == null)
        {
            return Commands.Find(name);
        }
        // Children are searched depth first before under itself, so a matching descendant wins.
        // Unlike the scene-wide search, this one does not skip inactive objects.
        for (int i = 0; i < under.childCount; i++)
        {
            GameObject found = Find(name, under.GetChild(i));
            if (found != null)
            {
                return found;
            }
        }
        return under.name == name ? under.gameObject : null;
    }
}
