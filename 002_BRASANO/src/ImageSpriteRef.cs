/*
 * Loads the sprite described by Ref into Ref's Image each time the object is enabled, and releases
 * it through a recorder on disable. Awake creates that recorder, named after the GameObject,
 * before the first enable.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class ImageSpriteRef : MonoBehaviour
{
    [Serializable]
    public class RefData
    {
        public Image  Image;
        public Utility.SpriteObjectField SpriteData;

        /// <summary>
        /// Starts with an empty sprite field for the given image.
        /// </summary>
        public RefData(Image image)
        {
            Image  = image;
            SpriteData = new Utility.SpriteObjectField();
        }
        
        public void SetSprite(string path, string guids)
        {
            SpriteData.SetObjInfo(path, guids);
        }
    }

    public RefData Ref;

    private SimpleIconRecorder _iconRecorder;

    protected void Awake()
    {
        _iconRecorder = new SimpleIconRecorder(this.gameObject.name, this.gameObject);
    }

    private void OnEnable()
    {
        if (Ref == null)
            return;
        // A null Ref skips loading, though OnDisable still releases the recorder.
        Ref.SpriteData.LoadSimpleIconAsync(Ref.Image, _iconRecorder, null);
    }

    private void OnDisable()
    {
        SimpleIconLoaderAdapt.Release(_iconRecorder);
    }
}
