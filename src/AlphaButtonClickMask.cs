using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Filters UI raycasts so a click only counts on pixels of the sprite that are visible enough.
/// </summary>
public class AlphaButtonClickMask : MonoBehaviour, ICanvasRaycastFilter
{
    protected Image _image;


    public void Start()
    {
        _image = GetComponent<Image>();
        // Throws if the Image has no sprite, because the sprite is dereferenced before the null
        // check on the texture.
        Texture2D spriteTexture = _image.sprite.texture;
        bool problem = false;

        if (spriteTexture != null)
        {
            try
            {
                // This call is made only to learn whether the texture is CPU-readable; an
                // unreadable texture throws a UnityException here.
                spriteTexture.GetPixels32();
            }
            catch (UnityException e)
            {
                Debug.LogError(e.Message);
                problem = true;
            }
        }
        else
        {
            problem = true;
        }

        // Only logs; the component stays active, so a later raycast check can still fail on an
        // unreadable texture.
        if (problem)
        {
            Debug.LogError("This script need an Image with a readbale Texture2D to work.");
        }
    }

    public bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
    {
        Vector2 localPositionVector;
        RectTransformUtility.ScreenPointToLocalPointInRectangle(_image.rectTransform, sp, eventCamera,
            out localPositionVector);
        // Local coordinates are measured from the rect's pivot, so adding the pivot gives the
        // fraction of the rect. With a centred pivot and a width of 200, a local x of -50 gives 0.25.
        Vector2 posInPercent = new Vector2(_image.rectTransform.pivot.x + (localPositionVector.x/_image.rectTransform.rect.width),
            _image.rectTransform.pivot.y + (localPositionVector.y/_image.rectTransform.rect.height));

        // Maps the fraction onto the sprite's own rect, so sprites packed into an atlas sample
        // their region rather than the whole texture.
        Vector2 postionsInTexture = new Vector2(_image.sprite.rect.x + (posInPercent.x*_image.sprite.rect.width),
            _image.sprite.rect.y + (posInPercent.y*_image.sprite.rect.height));

        //transform mouse ([0-1],[0-1]) to texture (([0-1]),[0-1])
        postionsInTexture.x /= _image.sprite.texture.width;
        postionsInTexture.y /= _image.sprite.texture.height;


        // Pixels with alpha of 0.1 or less let the click fall through to whatever lies underneath.
        return _image.sprite.texture.GetPixelBilinear(postionsInTexture.x, postionsInTexture.y).a > 0.1f;
        //Bilinear match better but is a bit slower than GetPixel
    }
}
