/*
 * Makes a 2D object follow the pointer while it is held and, in the scene with build index 2,
 * turns that drag into spa-treatment progress. OnMouseDown records the grab offset and the
 * position to return to, pauses the object's iTween animation and starts water effects for the
 * shower objects. OnMouseDrag moves the object, then checks its name and whether the new position
 * lies inside the renderer bounds of scene objects named rect1 to rect9, fading face sprites and
 * calling the spa component when a step finishes. OnMouseUp snaps the object back, resumes its
 * tween and stops the effects, and each phase ends by raising its event.
 */
using System;
using UnityEngine;
/// <summary>
/// Unity only sends OnMouseDown, OnMouseDrag and OnMouseUp to objects with a collider, so the
/// required BoxCollider2D is what makes these handlers fire.
/// </summary>
[RequireComponent(typeof(BoxCollider2D))]
public class Drag : MonoBehaviour
{
    private float my1;
    private float my2;
    public GameObject Rect1;
    /// <summary>
    /// Only its z is read, in the screen-to-world conversions; nothing here assigns it, so that
    /// depth is always 0.
    /// </summary>
    private Vector3 screenPoint;
    private Vector3 offset;
    /// <summary>
    /// Static, so one value is shared by every Drag in the scene: each press overwrites it with the
    /// pressed object's position, and each release moves the released object there.
    /// </summary>
    public static Vector2 setPosOnUP;
    /// <summary>
    /// Raised at the end of OnMouseDown, after the scene-specific handling; when nothing is
    /// subscribed, the null check skips it.
    /// </summary>
    public event Action ActionDownEvent;

    public event Action ActionMoveEvent;

    public event Action ActionUpEvent;

    private void OnMouseDown()
    {
        // Offset from the pointer's world point to the object, so the drag keeps the grab point
        // under the pointer. Example: object at (2, 1) and pointer at world (1.5, 1) give offset
        // (0.5, 0); when the pointer reaches (3, 2), the object is put at (3.5, 2).
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
        // Must be stored here, before any drag frame moves the object, because OnMouseUp returns
        // the object to this point.
        setPosOnUP = gameObject.transform.position;

        // The tool handling below applies only to the scene with build index 2; elsewhere only the
        // move and the events run.
        if (Application.loadedLevel == 2)
        {
            // These tools only have their iTween animation paused so it does not fight the drag;
            // OnMouseUp resumes it.
            if (gameObject.transform.name == "soap" || gameObject.transform.name == "towal" || gameObject.transform.name == "cucumber1" || gameObject.transform.name == "cucumber2" || gameObject.transform.name == "maskStike" || gameObject.transform.name == "eyebRemover")
            {
                iTween.Pause(gameObject);
            }
            // The two shower objects also start their own particle system (wp1 or wp2) and the
            // shared water_face sound, and both are stopped on release.
            if (gameObject.transform.name == "shawer")
            {
                iTween.Pause(gameObject);
                GameObject.Find("wp1").GetComponent<ParticleSystem>().Play();
                GameObject.Find("water_face").GetComponent<AudioSource>().Play();
            }
            if (gameObject.transform.name == "shawer1")
            {
                iTween.Pause(gameObject);
                GameObject.Find("wp2").GetComponent<ParticleSystem>().Play();
                GameObject.Find("water_face").GetComponent<AudioSource>().Play();
            }
            if (gameObject.transform.name == "pimpletool")
            {
                iTween.Pause(gameObject);
            }
        }

        if (ActionDownEvent != null)
        {
            ActionDownEvent();
        }
    }

    private void OnMouseDrag()
    {

        // Moving the object first means every zone check below tests the new position, not the
        // previous frame's.
        Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
        Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
        gameObject.transform.position = curPosition;

        if (Application.loadedLevel == 2)
        {
            // The four nested tests check that the position is strictly inside rect1's renderer
            // bounds on both axes; only soap uses this zone.
            if (curPosition.x > GameObject.Find("rect1").GetComponent<Renderer>().bounds.min.x)
            {
                if (curPosition.x < GameObject.Find("rect1").GetComponent<Renderer>().bounds.max.x)
                {
                    if (curPosition.y > GameObject.Find("rect1").GetComponent<Renderer>().bounds.min.y)
                    {
                        if (curPosition.y < GameObject.Find("rect1").GetComponent<Renderer>().bounds.max.y)
                        {
                            if (gameObject.transform.name == "soap")
                            {
                                // While a tool is working, eye_leshesh is hidden and Ceye shown by
                                // setting their alphas; finishing a step swaps them back.
                                GameObject.Find("eye_leshesh").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                                GameObject.Find("Ceye").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);

                                // Each drag frame inside the zone raises soap_water_face alpha by
                                // 0.01; starting from 0, it reaches 0.9 after about 90 frames.
                                GameObject.Find("soap_water_face").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("soap_water_face").GetComponent<tk2dSprite>().color.a + .01f);
                                // Once alpha is at or above 0.9, Soapback is called and the eyes
                                // are restored; this repeats on each later drag frame that still
                                // meets the test.
                                if (GameObject.Find("soap_water_face").GetComponent<tk2dSprite>().color.a >= .9f)
                                {
                                    Debug.Log("yoyo");

                                    GameObject.Find("spa").GetComponent<spa>().Soapback();
                                    GameObject.Find("eye_leshesh").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                                    GameObject.Find("Ceye").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                                }
                               

                            }
                        }
                    }
                }
            }
            // The shower needs no zone: in scene 2 every drag frame moves 0.01 of alpha from
            // soap_water_face to water_face, and Shawerback is called once water_face reaches 0.9.
            if (gameObject.transform.name == "shawer")
            {
                GameObject.Find("eye_leshesh").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Ceye").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);

                GameObject.Find("soap_water_face").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("soap_water_face").GetComponent<tk2dSprite>().color.a - .01f);
                GameObject.Find("water_face").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("water_face").GetComponent<tk2dSprite>().color.a + .01f);
                if (GameObject.Find("water_face").GetComponent<tk2dSprite>().color.a >= .9f)
                {
                    Debug.Log("yoyo");

                    GameObject.Find("spa").GetComponent<spa>().Shawerback();
                    GameObject.Find("eye_leshesh").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                    GameObject.Find("Ceye").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                }
            }
            // The towel lowers water_face and dust_face by 0.01 per drag frame anywhere in the
            // scene. Completion tests water_face only; for example, from 0.9 it reaches 0.1 after
            // about 80 frames.
            if (gameObject.transform.name == "towal")
            {
                GameObject.Find("eye_leshesh").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Ceye").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);

                GameObject.Find("water_face").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("water_face").GetComponent<tk2dSprite>().color.a - .01f);

                GameObject.Find("dust_face").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("dust_face").GetComponent<tk2dSprite>().color.a - .01f);
                if (GameObject.Find("water_face").GetComponent<tk2dSprite>().color.a <= .1f)
                {
                    Debug.Log("yoyo");

                    GameObject.Find("spa").GetComponent<spa>().Towalback();
                    GameObject.Find("eye_leshesh").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                    GameObject.Find("Ceye").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                }
            }
            // The mask raises mask_face by 0.01 per frame and calls MaskBack at 0.9; unlike the
            // other steps, it leaves the eye sprites as they are.
            if (gameObject.transform.name == "maskStike")
            {
                GameObject.Find("eye_leshesh").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Ceye").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);


                GameObject.Find("mask_face").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("mask_face").GetComponent<tk2dSprite>().color.a + .01f);
                if (GameObject.Find("mask_face").GetComponent<tk2dSprite>().color.a >= .9f)
                {
                    Debug.Log("yoyo");

                    GameObject.Find("spa").GetComponent<spa>().MaskBack();
                }
            }
            // The second shower lowers mask_face by 0.01 per frame, and ShawerBack1 runs once
            // mask_face is at or below 0.1.
            if (gameObject.transform.name == "shawer1")
            {
                GameObject.Find("eye_leshesh").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Ceye").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);


                GameObject.Find("mask_face").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, GameObject.Find("mask_face").GetComponent<tk2dSprite>().color.a - .01f);
                if (GameObject.Find("mask_face").GetComponent<tk2dSprite>().color.a <= .1f)
                {
                    Debug.Log("yoyo");

                    GameObject.Find("spa").GetComponent<spa>().ShawerBack1();
                    GameObject.Find("eye_leshesh").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                    GameObject.Find("Ceye").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                }
            }
        }


        // The zones rect2 to rect9 are checked in every scene, not only scene 2. Objects with
        // these names and Renderers must exist wherever Drag is used, otherwise GameObject.Find
        // returns null and the bounds access throws.
        if (curPosition.x > GameObject.Find("rect2").GetComponent<Renderer>().bounds.min.x)
        {
            if (curPosition.x < GameObject.Find("rect2").GetComponent<Renderer>().bounds.max.x)
            {
                if (curPosition.y > GameObject.Find("rect2").GetComponent<Renderer>().bounds.min.y)
                {
                    if (curPosition.y < GameObject.Find("rect2").GetComponent<Renderer>().bounds.max.y)
                    {
                        // Cucumber1Position is called on every drag frame that cucumber1 spends
                        // inside rect2.
                        if (gameObject.transform.name == "cucumber1")
                        {
                            GameObject.Find("eye_leshesh").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                            GameObject.Find("Ceye").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);

                            GameObject.Find("spa").GetComponent<spa>().Cucumber1Position();

                        }
                    }
                }
            }
        }

        if (curPosition.x > GameObject.Find("rect3").GetComponent<Renderer>().bounds.min.x)
        {
            if (curPosition.x < GameObject.Find("rect3").GetComponent<Renderer>().bounds.max.x)
            {
                if (curPosition.y > GameObject.Find("rect3").GetComponent<Renderer>().bounds.min.y)
                {
                    if (curPosition.y < GameObject.Find("rect3").GetComponent<Renderer>().bounds.max.y)
                    {
                        // cucumber2 in rect3 only calls Cucumber2Position; the eye sprites are not
                        // swapped for it.
                        if (gameObject.transform.name == "cucumber2")
                        {
                            GameObject.Find("spa").GetComponent<spa>().Cucumber2Position();

                        }
                    }
                }
            }
        }
        // rect4 and rect5 are the two pimple spots: the tool hides pimple1 in rect4 and pimple in
        // rect5. Either zone finishes the step only when both alphas are 0, so the spots can be
        // cleared in any order.
        if (curPosition.x > GameObject.Find("rect4").GetComponent<Renderer>().bounds.min.x)
        {
            if (curPosition.x < GameObject.Find("rect4").GetComponent<Renderer>().bounds.max.x)
            {
                if (curPosition.y > GameObject.Find("rect4").GetComponent<Renderer>().bounds.min.y)
                {
                    if (curPosition.y < GameObject.Find("rect4").GetComponent<Renderer>().bounds.max.y)
                    {
                        if (gameObject.transform.name == "pimpletool")
                        {
                            // Hiding the sprite is what marks this spot as done; the completion
                            // check below reads the alphas back.
                            GameObject.Find("pimple1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                            GameObject.Find("eye_leshesh").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                            GameObject.Find("Ceye").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);

                            if (GameObject.Find("pimple").GetComponent<tk2dSprite>().color.a <= 0f)
                            {
                                if (GameObject.Find("pimple1").GetComponent<tk2dSprite>().color.a <= 0f)
                                {
                                    GameObject.Find("spa").GetComponent<spa>().PimToolBack();
                                    GameObject.Find("eye_leshesh").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                                    GameObject.Find("Ceye").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                                }
                            }

                        }
                    }
                }
            }
        }

        if (curPosition.x > GameObject.Find("rect5").GetComponent<Renderer>().bounds.min.x)
        {
            if (curPosition.x < GameObject.Find("rect5").GetComponent<Renderer>().bounds.max.x)
            {
                if (curPosition.y > GameObject.Find("rect5").GetComponent<Renderer>().bounds.min.y)
                {
                    if (curPosition.y < GameObject.Find("rect5").GetComponent<Renderer>().bounds.max.y)
                    {
                        if (gameObject.transform.name == "pimpletool")
                        {
                            // Mirror of the rect4 branch, for the other pimple sprite.
                            GameObject.Find("pimple").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                            GameObject.Find("eye_leshesh").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                            GameObject.Find("Ceye").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);

                            if (GameObject.Find("pimple").GetComponent<tk2dSprite>().color.a <= 0f)
                            {
                                if (GameObject.Find("pimple1").GetComponent<tk2dSprite>().color.a <= 0f)
                                {
                                    GameObject.Find("spa").GetComponent<spa>().PimToolBack();
                                    GameObject.Find("eye_leshesh").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                                    GameObject.Find("Ceye").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                                }
                            }
                        }
                    }
                }
            }
        }
        if (curPosition.x > GameObject.Find("rect6").GetComponent<Renderer>().bounds.min.x)
        {
            if (curPosition.x < GameObject.Find("rect6").GetComponent<Renderer>().bounds.max.x)
            {
                if (curPosition.y > GameObject.Find("rect6").GetComponent<Renderer>().bounds.min.y)
                {
                    if (curPosition.y < GameObject.Find("rect6").GetComponent<Renderer>().bounds.max.y)
                    {
                        // rect6 to rect9 pair with eyebrow4, eyebrow3, eyebrow2 and eyebrow1. The
                        // alpha > 0 guard makes each one act once: after its sprite is hidden, the
                        // branch is skipped, so the sound plays and the Rigidbody2D is added only
                        // once per eyebrow.
                        if (gameObject.transform.name == "eyebRemover" && GameObject.Find("eyebrow4").GetComponent<tk2dSprite>().color.a > 0f)
                        {
                            GameObject.Find("pimple_tool").GetComponent<AudioSource>().Play();

                            GameObject.Find("eye_leshesh").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                            GameObject.Find("Ceye").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);

                            GameObject.Find("eyebrow4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                            // Adding a Rigidbody2D makes the matching eyebrow44 object fall under
                            // 2D gravity.
                            GameObject.Find("eyebrow44").AddComponent<Rigidbody2D>();

                            // Completion needs all four eyebrow sprites at alpha 0; whichever zone
                            // clears the last one calls EyeBrowBack and restores the eyes.
                            if (GameObject.Find("eyebrow4").GetComponent<tk2dSprite>().color.a <= 0f)
                            {
                                if (GameObject.Find("eyebrow3").GetComponent<tk2dSprite>().color.a <= 0f)
                                {
                                    if (GameObject.Find("eyebrow2").GetComponent<tk2dSprite>().color.a <= 0f)
                                    {
                                        if (GameObject.Find("eyebrow1").GetComponent<tk2dSprite>().color.a <= 0f)
                                        {
                                            GameObject.Find("spa").GetComponent<spa>().EyeBrowBack();
                                            GameObject.Find("eye_leshesh").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                                            GameObject.Find("Ceye").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        if (curPosition.x > GameObject.Find("rect7").GetComponent<Renderer>().bounds.min.x)
        {
            if (curPosition.x < GameObject.Find("rect7").GetComponent<Renderer>().bounds.max.x)
            {
                if (curPosition.y > GameObject.Find("rect7").GetComponent<Renderer>().bounds.min.y)
                {
                    if (curPosition.y < GameObject.Find("rect7").GetComponent<Renderer>().bounds.max.y)
                    {
                        if (gameObject.transform.name == "eyebRemover" && GameObject.Find("eyebrow3").GetComponent<tk2dSprite>().color.a > 0f)
                        {
                            GameObject.Find("pimple_tool").GetComponent<AudioSource>().Play();
                            GameObject.Find("eyebrow3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                            GameObject.Find("eye_leshesh").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                            GameObject.Find("Ceye").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                            GameObject.Find("eyebrow33").AddComponent<Rigidbody2D>();
                            
                            if (GameObject.Find("eyebrow4").GetComponent<tk2dSprite>().color.a <= 0f)
                            {
                                if (GameObject.Find("eyebrow3").GetComponent<tk2dSprite>().color.a <= 0f)
                                {
                                    if (GameObject.Find("eyebrow2").GetComponent<tk2dSprite>().color.a <= 0f)
                                    {
                                        if (GameObject.Find("eyebrow1").GetComponent<tk2dSprite>().color.a <= 0f)
                                        {
                                            GameObject.Find("spa").GetComponent<spa>().EyeBrowBack();
                                            GameObject.Find("eye_leshesh").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                                            GameObject.Find("Ceye").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        if (curPosition.x > GameObject.Find("rect8").GetComponent<Renderer>().bounds.min.x)
        {
            if (curPosition.x < GameObject.Find("rect8").GetComponent<Renderer>().bounds.max.x)
            {
                if (curPosition.y > GameObject.Find("rect8").GetComponent<Renderer>().bounds.min.y)
                {
                    if (curPosition.y < GameObject.Find("rect8").GetComponent<Renderer>().bounds.max.y)
                    {
                        if (gameObject.transform.name == "eyebRemover" && GameObject.Find("eyebrow2").GetComponent<tk2dSprite>().color.a > 0f)
                        {
                            GameObject.Find("pimple_tool").GetComponent<AudioSource>().Play();

                            GameObject.Find("eyebrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                            GameObject.Find("eye_leshesh").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                            GameObject.Find("Ceye").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                            GameObject.Find("eyebrow22").AddComponent<Rigidbody2D>();

                            if (GameObject.Find("eyebrow4").GetComponent<tk2dSprite>().color.a <= 0f)
                            {
                                if (GameObject.Find("eyebrow3").GetComponent<tk2dSprite>().color.a <= 0f)
                                {
                                    if (GameObject.Find("eyebrow2").GetComponent<tk2dSprite>().color.a <= 0f)
                                    {
                                        if (GameObject.Find("eyebrow1").GetComponent<tk2dSprite>().color.a <= 0f)
                                        {
                                            GameObject.Find("spa").GetComponent<spa>().EyeBrowBack();
                                            GameObject.Find("eye_leshesh").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                                            GameObject.Find("Ceye").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        if (curPosition.x > GameObject.Find("rect9").GetComponent<Renderer>().bounds.min.x)
        {
            if (curPosition.x < GameObject.Find("rect9").GetComponent<Renderer>().bounds.max.x)
            {
                if (curPosition.y > GameObject.Find("rect9").GetComponent<Renderer>().bounds.min.y)
                {
                    if (curPosition.y < GameObject.Find("rect9").GetComponent<Renderer>().bounds.max.y)
                    {
                        if (gameObject.transform.name == "eyebRemover" && GameObject.Find("eyebrow1").GetComponent<tk2dSprite>().color.a > 0f)
                        {
                            GameObject.Find("pimple_tool").GetComponent<AudioSource>().Play();

                            GameObject.Find("eye_leshesh").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                            GameObject.Find("Ceye").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);

                            GameObject.Find("eyebrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                            GameObject.Find("eyebrow11").AddComponent<Rigidbody2D>();
                           
                            if (GameObject.Find("eyebrow4").GetComponent<tk2dSprite>().color.a <= 0f)
                            {
                                if (GameObject.Find("eyebrow3").GetComponent<tk2dSprite>().color.a <= 0f)
                                {
                                    if (GameObject.Find("eyebrow2").GetComponent<tk2dSprite>().color.a <= 0f)
                                    {
                                        if (GameObject.Find("eyebrow1").GetComponent<tk2dSprite>().color.a <= 0f)
                                        {
                                            GameObject.Find("spa").GetComponent<spa>().EyeBrowBack();
                                            GameObject.Find("eye_leshesh").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                                            GameObject.Find("Ceye").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // Raised on every drag frame, after all the zone handling.
        if (ActionMoveEvent != null)
        {
            ActionMoveEvent();
        }
    }

    private void OnMouseUp()
    {
        Cursor.visible = true;
        // Snaps the object back to the position saved on press, so a tool returns to its place
        // after every drag.
        gameObject.transform.position = setPosOnUP;
        if (Application.loadedLevel == 2)
        {
            // Mirrors OnMouseDown: the same names resume their paused tween, and the showers also
            // stop their particles and the water sound.
            if (gameObject.transform.name == "soap" || gameObject.transform.name == "towal" || gameObject.transform.name == "cucumber1" || gameObject.transform.name == "cucumber2" || gameObject.transform.name == "maskStike" || gameObject.transform.name == "eyebRemover")
            {
                iTween.Resume(gameObject);
            }
            if (gameObject.transform.name == "shawer")
            {
                GameObject.Find("wp1").GetComponent<ParticleSystem>().Stop();
                GameObject.Find("water_face").GetComponent<AudioSource>().Stop();
                iTween.Resume(gameObject);
            }
            if (gameObject.transform.name == "shawer1")
            {
                GameObject.Find("wp2").GetComponent<ParticleSystem>().Stop();
                GameObject.Find("water_face").GetComponent<AudioSource>().Stop();
                iTween.Resume(gameObject);
            }
            if (gameObject.transform.name == "pimpletool")
            {
                iTween.Resume(gameObject);
            }
        }

        // Raised last, after the object is back in place.
        if (ActionUpEvent != null)
        {
            ActionUpEvent();
        }
    }
}
