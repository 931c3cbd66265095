// The visual components on GameObjects compute their meshes, material parameters and states on the
// frame loop; UGUI mesh and material modifiers run in the canvas rebuild after LateUpdate.
using System;
using System.Collections.Generic;
using System.Reflection;
using AnimationInstancing;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Each test builds its own objects through New, and Dispose destroys them once the test ends. Any
/// root object a test makes some other way, such as an Instantiate copy, must be added to _roots by
/// hand.
/// </summary>
public class VisualComponentTests : IDisposable
{
    readonly List<GameObject> _roots = new List<GameObject>();

    public void Dispose()
    {
        // Only parentless objects are tracked, because destroying a root also destroys every child
        // that New put under it.
        foreach (GameObject go in _roots) UnityEngine.Object.DestroyImmediate(go);
    }

    /// <summary>
    /// A GameObject with a parent is placed under it with worldPositionStays false, so it keeps its
    /// local values. Without a parent it becomes a root and is recorded for Dispose. The components
    /// are added in the order given.
    /// </summary>
    GameObject New(string name, Transform parent, params Type[] components)
    {
        var go = new GameObject(name);
        if (parent != null) go.transform.SetParent(parent, false);
        else _roots.Add(go);
        foreach (Type t in components) go.AddComponent(t);
        return go;
    }

    // An Image under a new canvas, with a sizeX x sizeY rect and a 64x32 sprite.
    Image NewImage(float sizeX, float sizeY, Vector4 border = default)
    {
        // Each call makes its own canvas, so images from the same test never share a canvas
        // rebuild.
        Image img = New("img", New("canvas", null, typeof(Canvas)).transform, typeof(Image)).GetComponent<Image>();
        img.sprite = Sprite.Create(new Texture2D(64, 32), new Rect(0, 0, 64, 32), new Vector2(0.5f, 0.5f));
        // The border is set on the sprite after creation, which is what the sliced and
        // free-transform tests depend on.
        img.sprite.border = border;
        img.rectTransform.sizeDelta = new Vector2(sizeX, sizeY);
        return img;
    }

    // What the canvas rebuild handed to the graphic's CanvasRenderer.
    static T Rendered<T>(Graphic graphic, string field)
    {
        // Reads the non-public field by name through reflection, so a renamed field makes GetField
        // return null and the call throws.
        return (T)typeof(CanvasRenderer).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(graphic.canvasRenderer);
    }

    // Unity's == on vectors: equal within 1e-5.
    static void Near(Vector3 expected, Vector3 actual)
    {
        Assert.True(expected == actual, "expected " + expected + ", got " + actual);
    }

    static bool Has(Vector3[] vertices, float x, float y)
    {
        // The == here is Unity's approximate vector equality, so a vertex within the tolerance of
        // (x, y, 0) still counts.
        return Array.Exists(vertices, v => v == new Vector3(x, y, 0));
    }

    static MaterialPropertyBlock Block(Renderer renderer)
    {
        // A fresh block is filled from the renderer on each call, so every read sees the
        // renderer's current values rather than an earlier copy.
        var block = new MaterialPropertyBlock();
        renderer.GetPropertyBlock(block);
        return block;
    }

    [Fact]
    public void ComponentsInASceneComputeTheirMeshesAndMaterialsFrameByFrame()
    {
        Image outlined = NewImage(64, 32);
        outlined.gameObject.AddComponent<WhiteOutline>().color = Color.red;
        GameObject fx = New("fx", null, typeof(MeshRenderer), typeof(UVAnimator));
        fx.transform.localScale = new Vector3(-1, 1, 1);
        fx.AddComponent<FlipVertexByXCtrl>();
        var uv = fx.GetComponent<UVAnimator>();
        uv.xFrameCount = 4;
        uv.yFrameCount = 4;
        uv.duration = 1.6f;
        GameObject ring = New("ring", null, typeof(MeshRenderer));
        ring.GetComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("FX/Ring"));
        ring.AddComponent<CircleGradientViaScale>().minScale = 0.5f;
        Image swapped = NewImage(64, 32); // a sprite-swap state with no base sprite
        swapped.type = Image.Type.Sliced;
        swapped.overrideSprite = swapped.sprite;
        swapped.sprite = null;
        swapped.gameObject.AddComponent<ImageAlphaEventFilter>();

        // Six frames of 0.1 s each put 0.6 s on the clock, the time the UV and ring checks below
        // rely on.
        for (int i = 0; i < 6; i++) StubPlayer.RunFrame(0.1f);

        // Four white copies shifted by +-4 first, the original quad (6 stream vertices) drawn last.
        Mesh mesh = Rendered<Mesh>(outlined, "m_Mesh");
        Assert.Equal(30, mesh.vertices.Length);
        // The 64x32 rect spans -32..32 by -16..16, and the first copy is shifted by +4, so its
        // first corner moves from (-32, -16) to (-28, -12).
        Near(new Vector3(-28, -12, 0), mesh.vertices[0]);
        // Vertex 24 starts the fifth block of six, the unshifted original, which sits back at
        // (-32, -16).
        Near(new Vector3(-32, -16, 0), mesh.vertices[24]);
        Material material = Rendered<Material>(outlined, "m_Material");
        Assert.Equal(("UI/WhiteOutline", Color.red), (material.shader.name, material.GetColor("_Color")));

        // 0.6 s of 1.6 s over 16 cells is cell 6 (row 1, column 2); the flip shares the renderer's block.
        MaterialPropertyBlock block = Block(fx.GetComponent<MeshRenderer>());
        // The comparison goes through Unity's approximate ==, because the offsets come out of
        // float arithmetic.
        Assert.True(new Vector4(0.25f, 0.25f, 0.5f, 0.5f) == block.GetVector("_MainTex_ST"));
        Assert.Equal(1f, block.GetFloat("_FlipVertexByX"));

        // The ramp curve at 0.5 s: 0.5 + 0.5 * (1 - 0.5).
        Assert.Equal(0.75f, ring.transform.localScale.y, 3);
        Assert.Equal(0.5f, ring.GetComponent<MeshRenderer>().material.GetFloat("_InternalAlpha"));

        // The alpha filter maps a tap through the sprite the image shows.
        Assert.True(swapped.Raycast(new Vector2(10, 10), null));

        // Disabled, the outline leaves the Image's own quad and material.
        outlined.GetComponent<WhiteOutline>().enabled = false;
        StubPlayer.RunFrame(0.1f);
        Assert.Equal(4, Rendered<Mesh>(outlined, "m_Mesh").vertices.Length);
        // Once the outline is disabled, the material the renderer receives must be the very
        // instance the Image reports, not an outline copy.
        Assert.Same(outlined.material, Rendered<Material>(outlined, "m_Material"));
    }

    [Theory]
    [InlineData(ImageMirror.MirrorType.None, 4, 1f, 1f, 64f, 32f)]
    [InlineData(ImageMirror.MirrorType.Left, 8, 0f, 1f, 128f, 32f)]
    [InlineData(ImageMirror.MirrorType.Up, 8, 1f, 0f, 64f, 64f)]
    [InlineData(ImageMirror.MirrorType.All, 16, 0f, 0f, 128f, 64f)]
    public void ImageMirrorDrawsTheSpriteFlippedOnTheMirroredHalves(ImageMirror.MirrorType type, int vertices, float cornerU, float cornerV, float nativeW, float nativeH)
    {
        // A 128x64 rect puts its top-right corner at (64, 32), and the corner's UV then shows
        // which halves were flipped (0 means mirrored).
        Image img = NewImage(128, 64);
        var mirror = img.gameObject.AddComponent<ImageMirror>();
        mirror.mirrorType = type;
        StubPlayer.RunFrame(0.1f);

        Mesh mesh = Rendered<Mesh>(img, "m_Mesh");
        Assert.Equal(vertices, mesh.vertices.Length);
        // The corner is found by position rather than index, because each mirror type produces a
        // different number of vertices.
        int corner = Array.FindIndex(mesh.vertices, v => v == new Vector3(64, 32, 0));
        Assert.Equal(new Vector2(cornerU, cornerV), mesh.uv[corner]);

        // A new sprite, the texture's top-right quarter, is drawn and sized from then on.
        img.sprite = Sprite.Create(img.sprite.texture, new Rect(32, 16, 32, 16), new Vector2(0.5f, 0.5f));
        StubPlayer.RunFrame(0.1f);
        mesh = Rendered<Mesh>(img, "m_Mesh");
        // The new sprite covers the texture's upper half in both axes, so every corner UV is
        // squeezed into 0.5..1. For example, a flipped 0 becomes 0.5 and an unflipped 1 stays 1.
        Assert.Equal(new Vector2(0.5f + cornerU / 2, 0.5f + cornerV / 2), mesh.uv[corner]);
        img.preserveAspect = true; // the native size keeps the mirrored layout's shape
        mirror.SetNativeSize();
        // The 32x16 sprite doubled along each mirrored axis gives nativeW x nativeH, and the
        // asserted sizeDelta is half of that in each axis. With Left, this is (64, 16).
        Assert.Equal(new Vector2(nativeW / 2, nativeH / 2), img.rectTransform.sizeDelta);
        img.SetVerticesDirty();
        StubPlayer.RunFrame(0.1f);
        // After the rebuild, the right or top edge of the resized rect (half of sizeDelta) must
        // appear among the vertices, which shows the mesh follows the new size.
        Assert.True(Has(Rendered<Mesh>(img, "m_Mesh").vertices, nativeW / 4, nativeH / 4));
    }

    [Fact]
    public void ImageFreeTransformBendsTheNineSliceToItsCornersWithFixedBorders()
    {
        Image img = NewImage(100, 100, new Vector4(10, 10, 10, 10));
        img.type = Image.Type.Sliced;
        var free = img.gameObject.AddComponent<ImageFreeTransform>();
        StubPlayer.RunFrame(0.1f);
        // With a 10-pixel border on all sides the nine slices each give a quad of 4 vertices, so 9
        // x 4 = 36.
        Assert.Equal(36, Rendered<Mesh>(img, "m_Mesh").vertices.Length);

        // Index 2 of cacheVertex is the top-right corner, moved from (50, 50) to (70, 50).
        free.cacheVertex[2] += new Vector2(20, 0); // drag the top-right corner
        free.SetVerticesDirty();
        StubPlayer.RunFrame(0.1f);
        Vector3[] vertices = Rendered<Mesh>(img, "m_Mesh").vertices;
        Assert.True(Has(vertices, 70, 50));
        // The inner corner keeps the 10-pixel border: (70 - 10, 50 - 10) = (60, 40), while the
        // bottom-left inner corner stays at (-40, -40).
        Assert.True(Has(vertices, 60, 40)); // its inner corner stays one border in
        Assert.True(Has(vertices, -40, -40));
        Assert.False(Has(vertices, 50, 50));

        free.ResetOffest();
        StubPlayer.RunFrame(0.1f);
        Assert.True(Has(Rendered<Mesh>(img, "m_Mesh").vertices, 50, 50));

        img.sprite = Sprite.Create(img.sprite.texture, new Rect(0, 0, 64, 32), Vector2.zero);
        img.sprite.border = new Vector4(20, 20, 20, 20);
        StubPlayer.RunFrame(0.1f);
        // The new sprite has 20-pixel borders, which move the top-right inner corner to 50 - 20 =
        // 30 in each axis.
        Assert.True(Has(Rendered<Mesh>(img, "m_Mesh").vertices, 30, 30)); // a new sprite's borders move the inner corners
    }

    [Fact]
    public void GrayGraphicsShareOneCountedGreyCopyOfTheirMaterial()
    {
        var baseMaterial = new Material(Shader.Find("UI/VisualTest")) { renderQueue = 3100 };
        Image a = NewImage(10, 10), b = NewImage(10, 10);
        // Both images get the same base material, so the grey copy made for it is shared and
        // counted once per controller.
        a.material = b.material = baseMaterial;
        GrayGraphicCtrl ctrl = GrayGraphicCtrl.Get(a.gameObject);
        // Get on an object that already has the controller returns the same component instead of
        // adding a second one.
        Assert.Same(ctrl, GrayGraphicCtrl.Get(a.gameObject));
        GrayGraphicCtrl.Get(b.gameObject);
        StubPlayer.RunFrame(0.1f);

        var grey = Rendered<Material>(a, "m_Material");
        Assert.Same(grey, Rendered<Material>(b, "m_Material"));
        // The grey copy takes the base shader's name with a "Gray/" prefix and keeps the base
        // material's render queue of 3100.
        Assert.Equal(("Gray/UI/VisualTest", 3100), (grey.shader.name, grey.renderQueue));
        GrayMaterialUtils.MaterialEntry entry = GrayMaterialUtils.materialList.Find(e => e.material == baseMaterial);
        Assert.Equal(2, entry.count);

        UnityEngine.Object.DestroyImmediate(ctrl);
        Assert.Equal(1, entry.count);
        // With one user left, the grey material must still exist, which Unity's bool conversion on
        // the object reports.
        Assert.True(grey);
        UnityEngine.Object.DestroyImmediate(b.GetComponent<GrayGraphicCtrl>());
        Assert.DoesNotContain(entry, GrayMaterialUtils.materialList);
        // Removing the last user drops the list entry and destroys the grey material, so the bool
        // conversion turns false.
        Assert.False(grey);
    }

    [Fact]
    public void VertexAnimatorWritesTheClipRangeAndStartTimeAlsoFromAnInstantiatedCopy()
    {
        GameObject go = New("model", null, typeof(MeshRenderer));
        var animator = go.AddComponent<VertexAnimator>();
        animator.AddAnimaInfo("Idle", 0, 30);
        animator.AddAnimaInfo("Run", 30, 90);
        StubPlayer.RunFrame(0.1f);
        float start = Time.timeSinceLevelLoad;
        animator.Play("Run");
        StubPlayer.RunFrame(0.1f);
        animator.DeathFlash(start + 0.1f);

        // The vector packs the Run frame range (30, 90), the time play started, and the
        // death-flash time passed in.
        Assert.True(new Vector4(30, 90, start, start + 0.1f) == Block(go.GetComponent<MeshRenderer>()).GetVector("_AnimaParams"));
        Assert.True(animator.IsPlaying("Run"));
        // The Run range of 90 - 30 = 60 frames reports a clip length of 2 s.
        Assert.Equal(2f, animator.GetPlayingClipLength());

        // A copy gets its clips back from the two serialized lists and plays on its own renderer.
        GameObject copy = UnityEngine.Object.Instantiate(go);
        // Instantiate makes a new root outside New, so the copy is registered here to be destroyed
        // with the rest.
        _roots.Add(copy);
        copy.GetComponent<VertexAnimator>().Play("Idle");
        Assert.Equal(30f, Block(copy.GetComponent<MeshRenderer>()).GetVector("_AnimaParams").y);
        // The copy writes its own renderer's block, and the original keeps its Run end frame of
        // 90.
        Assert.Equal(90f, Block(go.GetComponent<MeshRenderer>()).GetVector("_AnimaParams").y);
    }

    [Fact]
    public void TweenParticleAttrFadesThePropertyInStaysAndFadesOutOverTheLifetime()
    {
        GameObject go = New("particles", null, typeof(ParticleSystem), typeof(ParticleSystemRenderer));
        var renderer = go.GetComponent<ParticleSystemRenderer>();
        renderer.sharedMaterial = new Material(Shader.Find("FX/Dissolve"));
        go.GetComponent<ParticleSystem>().startLifetime = 2f;
        go.GetComponent<ParticleSystem>().startDelay = 0.3f;
        go.AddComponent<TweenParticleAttr>(); // after the delay: 0 to 1 in 0..0.6 s, stays, 1 to 0 in 1.4..2 s

        // Each of the 24 samples is taken after one 0.1 s frame and rounded to three places, so
        // float drift cannot break the list comparison.
        List<float> Play()
        {
            var values = new List<float>();
            for (int i = 0; i < 24; i++)
            {
                StubPlayer.RunFrame(0.1f);
                values.Add((float)Math.Round(Block(renderer).GetFloat("_dissolve"), 3));
            }
            return values;
        }
        List<float> played = Play();
        int[] frames = { 2, 5, 8, 12, 19, 22, 23 };
        // Taking frame i as (i + 1) x 0.1 s minus the 0.3 s delay, index 2 is at 0 s (0), index 5
        // is halfway through the fade-in (0.5), and index 8 is at 0.6 s (1). Index 12 is still 1.
        // Index 19 is at 1.7 s, halfway out (0.5), and indexes 22 and 23 are at or past 2 s (0).
        Assert.Equal(new[] { 0f, 0.5f, 1f, 1f, 0.5f, 0f, 0f }, Array.ConvertAll(frames, i => played[i]));

        go.SetActive(false);
        go.SetActive(true); // shown again, it waits out the delay again
        // The second run must match the first sample for sample, so hiding and showing the object
        // restarts the delay and curve from zero.
        Assert.Equal(played, Play());
    }

    [Fact]
    public void AtlasAnimationStepsThroughThePrefixedSpritesInNameOrder()
    {
        var atlas = New("atlas", null, typeof(UguiAtlas)).GetComponent<UguiAtlas>();
        var sprites = new List<Sprite>();
        // The names are given out of order, and idle_01 does not match the prefix, so the
        // animation must filter by prefix and sort by name.
        foreach (string name in new[] { "walk_02", "idle_01", "walk_01", "walk_03" })
        {
            Sprite sprite = Sprite.Create(new Texture2D(8, 8), new Rect(0, 0, 8, 8), Vector2.zero);
            sprite.name = name;
            sprites.Add(sprite);
        }
        atlas.impl.ResetSprite(sprites);
        AtlasAnimation anim = AtlasAnimation.Get(NewImage(1, 1).gameObject);
        anim.namePrefix = "walk";
        anim.framesPerSecond = 10;
        anim.loop = false;
        anim.SetAtlas(atlas);

        var shown = new List<string> { anim.GetComponent<Image>().sprite.name };
        for (int i = 0; i < 3; i++)
        {
            // Frames of 0.11 s are just over the 0.1 s a sprite lasts at 10 fps, so each frame
            // advances exactly one sprite.
            StubPlayer.RunFrame(0.11f);
            shown.Add(anim.GetComponent<Image>().sprite.name);
        }
        // With loop off, the animation stops on walk_03 and then repeats it.
        Assert.Equal(new[] { "walk_01", "walk_02", "walk_03", "walk_03" }, shown);
        Assert.False(anim.isPlaying);
        // The 1x1 image rect is resized to the 8x8 sprite.
        Assert.Equal(new Vector2(8, 8), anim.GetComponent<RectTransform>().sizeDelta); // snap
    }

    [Fact]
    public void SpineAnimReplayCtrlReplaysTheStartingAnimationAndDrawsThroughItsQuickMask()
    {
        GameObject mask = New("mask", null, typeof(RectTransform), typeof(QuickMask));
        mask.GetComponent<RectTransform>().sizeDelta = new Vector2(100, 50);
        GameObject go = New("spine", mask.transform);
        // The object stays inactive until the skeleton, atlas, renderer and controller are all
        // set, so the controller first runs with "attack" in place.
        go.SetActive(false);
        var skeleton = go.AddComponent<Spine.Unity.SkeletonAnimation>();
        var atlas = ScriptableObject.CreateInstance<Spine.Unity.SpineAtlasAsset>();
        atlas.materials = new[] { new Material(Shader.Find("Spine/Skeleton")) };
        skeleton.skeletonDataAsset = ScriptableObject.CreateInstance<Spine.Unity.SkeletonDataAsset>();
        skeleton.skeletonDataAsset.atlasAssets = new Spine.Unity.AtlasAssetBase[] { atlas };
        skeleton.AnimationName = "attack";
        go.AddComponent<MeshRenderer>();
        go.AddComponent<SpineAnimReplayCtrl>().useQuickMask = true;
        go.SetActive(true);

        skeleton.AnimationName = "walk";
        go.SetActive(false);
        go.SetActive(true);
        // The name changed to "walk" while active is discarded when the object is shown again.
        Assert.Equal("attack", skeleton.AnimationName);

        // The renderer draws a copy of the atlas material clipped to the mask's world rect, which follows the mask.
        Material masked = Assert.Single(go.GetComponent<MeshRenderer>().materials);
        Assert.Same(masked, skeleton.CustomMaterialOverride[atlas.materials[0]]);
        mask.transform.position = new Vector3(10, 0, 0);
        StubPlayer.RunFrame(0.1f);
        // The 100x50 mask centred at x = 10 spans -40..60 by -25..25 in world space.
        Assert.True(new Vector4(-40, -25, 60, 25) == masked.GetVector("_ClipRect"));
        UnityEngine.Object.DestroyImmediate(go.GetComponent<SpineAnimReplayCtrl>());
        // Destroying the controller restores the atlas's own material on the renderer.
        Assert.Same(atlas.materials[0], go.GetComponent<MeshRenderer>().materials[0]);
    }

    [Fact]
    public void LuaBuildsAnArchedArrowMeshThroughArrowMeshCtrl()
    {
        LuaState lua = TestWorld.Lua;
        GameObject go = New("arrow", null, typeof(ArrowMeshCtrl));
        lua["vis_arrow"] = go.GetComponent<ArrowMeshCtrl>();
        lua.DoString(@"
            vis_arrow:UpdateMesh({x = 0, y = 0}, {x = 10, y = 0}, 1, 5, 10, 20, 2, 0.8)
            vis_renderer = vis_arrow:GetRenderer()
            vis_arrow = nil");

        Mesh mesh = go.GetComponent<MeshFilter>().sharedMesh;
        Assert.Same(go.GetComponent<MeshRenderer>(), lua["vis_renderer"]);
        // Index count 120 means 40 triangles over the 42 vertices.
        Assert.Equal((42, 120), (mesh.vertices.Length, mesh.triangles.Length));
        Near(new Vector3(5, 5, 0.5f), mesh.vertices[20]); // the peak at mid-length
        // The last vertex sits at the end point (10, 0) given to UpdateMesh.
        Near(new Vector3(10, 0, -0.5f), mesh.vertices[41]);
        Assert.True(new Vector2(0.8f, 0) == mesh.uv[32]); // the head takes the last 4 of 20 segments
    }
}
