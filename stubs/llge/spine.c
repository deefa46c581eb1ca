/* Stands in for the Spine runtime of the native library "llge" (skeleton data, skeletons, skins,
 * animation state). The stand-in parses no atlas or skeleton JSON: a resource loaded with
 * skeleton text is valid and holds exactly its default skin ("default"); it has no animations,
 * events or bones, so those counts are 0. A skeleton keeps the transform and colour it is given
 * and its bounds are the transform's position; an animation state keeps its time, which update
 * advances, and the animation it is set to. */
#include "llge_stub.h"

/* ---- skins ---- */

typedef struct
{
	int kind;
	char *name;
} SpineSkin;

static SpineSkin *new_skin(const char *name)
{
	SpineSkin *s = llge_new(sizeof(SpineSkin), K_SPINE_SKIN);
	s->name = llge_strdup(name);
	return s;
}

void *llge_SpineSkin_getNativeInstance(void *h)
{
	return llge_as(h, K_SPINE_SKIN);
}

const char *llge_SpineSkin_getName(void *h)
{
	SpineSkin *s = llge_as(h, K_SPINE_SKIN);
	return s == NULL ? NULL : s->name;
}

typedef struct
{
	int kind;
	SpineSkin *skin;
	int skinsAdded;
} SpineDynamicSkin;

void *llge_SpineDynamicSkin_skinValue(void *h)
{
	SpineDynamicSkin *d = llge_as(h, K_SPINE_DYNAMIC_SKIN);
	return d == NULL ? NULL : d->skin;
}

/* The attachments of the skin would be merged in; the stand-in's skins have none. */
void llge_SpineDynamicSkin_addSkin(void *h, void *skin)
{
	SpineDynamicSkin *d = llge_as(h, K_SPINE_DYNAMIC_SKIN);
	if (d != NULL && llge_as(skin, K_SPINE_SKIN) != NULL)
		d->skinsAdded++;
}

/* ---- resource ---- */

typedef struct
{
	int kind;
	int valid;
	SpineSkin *defaultSkin;
} SpineResource;

static const char *not_loaded_message = "skeleton data is not loaded";

void *createSpineResource(void)
{
	SpineResource *r = llge_new(sizeof(SpineResource), K_SPINE_RESOURCE);
	r->defaultSkin = new_skin("default");
	return r;
}

static void load_resource(void *h, const char *atlasText, const char *jsonText)
{
	SpineResource *r = llge_as(h, K_SPINE_RESOURCE);
	if (r != NULL)
		r->valid = atlasText != NULL && jsonText != NULL && jsonText[0] != 0;
}

void llge_SpineResource_load(void *h, const char *atlasText, const char *jsonText, const char *dir, int format,
	float applyedCompression, void *textures)
{
	(void)dir;
	(void)format;
	(void)applyedCompression;
	(void)textures;
	load_resource(h, atlasText, jsonText);
}

void llge_SpineResource_loadWithPngImage(void *h, const char *atlasText, const char *jsonText, const char *dir, void *texture)
{
	(void)dir;
	(void)texture;
	load_resource(h, atlasText, jsonText);
}

void llge_SpineResource_unLoad(void *h)
{
	SpineResource *r = llge_as(h, K_SPINE_RESOURCE);
	if (r != NULL)
		r->valid = 0;
}

void *llge_SpineResource_getSpineAnimation(void *h, int i)
{
	(void)h;
	(void)i;
	return NULL;
}

int llge_SpineResource_getSpineAnimationsCount(void *h)
{
	(void)h;
	return 0;
}

void *llge_SpineResource_getSpineSkin(void *h, int i)
{
	SpineResource *r = llge_as(h, K_SPINE_RESOURCE);
	return r == NULL || !r->valid || i != 0 ? NULL : r->defaultSkin;
}

int llge_SpineResource_getSpineSkinsCount(void *h)
{
	SpineResource *r = llge_as(h, K_SPINE_RESOURCE);
	return r == NULL || !r->valid ? 0 : 1;
}

void *llge_SpineResource_getSpineEvent(void *h, int i)
{
	(void)h;
	(void)i;
	return NULL;
}

int llge_SpineResource_getSpineEventsCount(void *h)
{
	(void)h;
	return 0;
}

/* ---- skeleton ---- */

typedef struct
{
	int kind;
	float transform[16];
	unsigned int color;
	void *skin;
} SpineSkeleton;

static const float identity[16] = { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 };

void llge_SpineSkeleton_setTransform(void *h, const float *floatMatrix)
{
	SpineSkeleton *s = llge_as(h, K_SPINE_SKELETON);
	if (s != NULL)
		memcpy(s->transform, floatMatrix == NULL ? identity : floatMatrix, sizeof(s->transform));
}

void *llge_SpineResource_createSkeleton(void *h, const float *floatMatrix)
{
	SpineResource *r = llge_as(h, K_SPINE_RESOURCE);
	SpineSkeleton *s = llge_new(sizeof(SpineSkeleton), K_SPINE_SKELETON);
	llge_SpineSkeleton_setTransform(s, floatMatrix);
	s->color = 0xffffffffu;
	s->skin = r == NULL ? NULL : r->defaultSkin;
	return s;
}

typedef struct
{
	int kind;
	float defaultMix;
} SpineAnimationStateData;

void *llge_SpineResource_createStateData(void *h)
{
	(void)h;
	return llge_new(sizeof(SpineAnimationStateData), K_SPINE_STATE_DATA);
}

const char *llge_SpineResource_errorMessage(void *h)
{
	SpineResource *r = llge_as(h, K_SPINE_RESOURCE);
	return r != NULL && r->valid ? "" : not_loaded_message;
}

llge_bool llge_SpineResource_isValid(void *h)
{
	SpineResource *r = llge_as(h, K_SPINE_RESOURCE);
	return r != NULL && r->valid;
}

void *llge_SpineResource_createDynamicSkin(void *h)
{
	SpineDynamicSkin *d = llge_new(sizeof(SpineDynamicSkin), K_SPINE_DYNAMIC_SKIN);
	(void)h;
	d->skin = new_skin("dynamic");
	return d;
}

void *llge_SpineResource_getDefaultSkin(void *h)
{
	SpineResource *r = llge_as(h, K_SPINE_RESOURCE);
	return r == NULL ? NULL : r->defaultSkin;
}

/* The default skin stays allocated: skeletons and wrappers may still name it. */
void llge_SpineResource_dispose(void *h)
{
	SpineResource *r = llge_as(h, K_SPINE_RESOURCE);
	if (r == NULL)
		return;
	r->kind = 0;
	free(r);
}

float llge_SpineSkeleton_getBoundsVertexX(void *h, int boundsIndex, int vertexIndex)
{
	(void)h;
	(void)boundsIndex;
	(void)vertexIndex;
	return 0;
}

float llge_SpineSkeleton_getBoundsVertexY(void *h, int boundsIndex, int vertexIndex)
{
	(void)h;
	(void)boundsIndex;
	(void)vertexIndex;
	return 0;
}

int llge_SpineSkeleton_getBoundsVerticesCount(void *h, int boundsIndex)
{
	(void)h;
	(void)boundsIndex;
	return 0;
}

int llge_SpineSkeleton_getBoundsCount(void *h)
{
	(void)h;
	return 0;
}

void *llge_SpineSkeleton_getBone(void *h, int index)
{
	(void)h;
	(void)index;
	return NULL;
}

int llge_SpineSkeleton_getBonesCount(void *h)
{
	(void)h;
	return 0;
}

void llge_SpineSkeleton_setColor(void *h, unsigned int color)
{
	SpineSkeleton *s = llge_as(h, K_SPINE_SKELETON);
	if (s != NULL)
		s->color = color;
}

/* With no attachments the bounds shrink to the skeleton's position: the translation row
 * (elements 12, 13, 14) of the transform, as the engine's Matrix lays it out. */
static float transform_at(void *h, int i)
{
	SpineSkeleton *s = llge_as(h, K_SPINE_SKELETON);
	return s == NULL ? 0 : s->transform[i];
}

float llge_SpineSkeleton_getMinX(void *h)
{
	return transform_at(h, 12);
}

float llge_SpineSkeleton_getMinY(void *h)
{
	return transform_at(h, 13);
}

float llge_SpineSkeleton_getMaxX(void *h)
{
	return transform_at(h, 12);
}

float llge_SpineSkeleton_getMaxY(void *h)
{
	return transform_at(h, 13);
}

float llge_SpineSkeleton_getZ(void *h)
{
	return transform_at(h, 14);
}

void llge_SpineSkeleton_renderEx(void *h, void *batch, const void *effectConfig, int effect, unsigned char colorScale)
{
	(void)h;
	(void)batch;
	(void)effectConfig;
	(void)effect;
	(void)colorScale;
}

void llge_SpineSkeleton_renderWithoutBatch(void *h)
{
	(void)h;
}

/* The number of vertices written; a skeleton without attachments has none. */
int llge_SpineSkeleton_getGeometry(void *h, void *vertices, int verticeLimit, void *indices, int indicesLimit)
{
	(void)h;
	(void)vertices;
	(void)verticeLimit;
	(void)indices;
	(void)indicesLimit;
	return 0;
}

void llge_SpineSkeleton_updateWorldTransform(void *h)
{
	(void)h;
}

void llge_SpineSkeleton_setBonesToSetupPose(void *h)
{
	(void)h;
}

void llge_SpineSkeleton_setSlotsToSetupPose(void *h)
{
	(void)h;
}

void llge_SpineSkeleton_applySkin(void *h, void *spineSkinNativeInstance)
{
	SpineSkeleton *s = llge_as(h, K_SPINE_SKELETON);
	if (s != NULL && llge_as(spineSkinNativeInstance, K_SPINE_SKIN) != NULL)
		s->skin = spineSkinNativeInstance;
}

void llge_SpineSkeleton_setRgbTransform(void *h, int index, const float *floatMatrix3)
{
	(void)h;
	(void)index;
	(void)floatMatrix3;
}

void llge_SpineSkeleton_setDefaultRgbTransform(void *h, int index)
{
	(void)h;
	(void)index;
}

void llge_SpineSkeleton_dispose(void *h)
{
	SpineSkeleton *s = llge_as(h, K_SPINE_SKELETON);
	if (s == NULL)
		return;
	s->kind = 0;
	free(s);
}

/* ---- bones, animations and events: never made by this stand-in ---- */

const char *llge_SpineSkeletonBone_getName(void *h)
{
	(void)h;
	return NULL;
}

float llge_SpineSkeletonBone_getX(void *h)
{
	(void)h;
	return 0;
}

float llge_SpineSkeletonBone_getY(void *h)
{
	(void)h;
	return 0;
}

void llge_SpineSkeletonBone_setBoneFx(void *h, int fx)
{
	(void)h;
	(void)fx;
}

const char *llge_SpineAnimation_getName(void *h)
{
	(void)h;
	return NULL;
}

float llge_SpineAnimation_getDuration(void *h)
{
	(void)h;
	return 0;
}

void *llge_SpineAnimation_getEvent(void *h, int i)
{
	(void)h;
	(void)i;
	return NULL;
}

int llge_SpineAnimation_getEventsCount(void *h)
{
	(void)h;
	return 0;
}

const char *llge_SpineAnimationEvent_getName(void *h)
{
	(void)h;
	return NULL;
}

float llge_SpineAnimationEvent_getTime(void *h)
{
	(void)h;
	return 0;
}

const char *llge_SpineEvent_getName(void *h)
{
	(void)h;
	return NULL;
}

/* ---- animation state ---- */

typedef struct
{
	int kind;
	float time;
	void *animation;
	int loop;
} SpineAnimationState;

enum { SPINE_EVENTS_LIMIT = 64 };

void llge_SpineAnimationStateData_setMix(void *h, void *from, void *to, float time)
{
	SpineAnimationStateData *d = llge_as(h, K_SPINE_STATE_DATA);
	(void)from;
	(void)to;
	if (d != NULL)
		d->defaultMix = time;
}

void *llge_SpineAnimationStateData_createState(void *h)
{
	(void)h;
	return llge_new(sizeof(SpineAnimationState), K_SPINE_STATE);
}

void llge_SpineAnimationStateData_dispose(void *h)
{
	SpineAnimationStateData *d = llge_as(h, K_SPINE_STATE_DATA);
	if (d == NULL)
		return;
	d->kind = 0;
	free(d);
}

float llge_SpineAnimationState_getTime(void *h)
{
	SpineAnimationState *s = llge_as(h, K_SPINE_STATE);
	return s == NULL ? 0 : s->time;
}

void llge_SpineAnimationState_setTime(void *h, float time)
{
	SpineAnimationState *s = llge_as(h, K_SPINE_STATE);
	if (s != NULL)
		s->time = time;
}

void llge_SpineAnimationState_update(void *h, float delta)
{
	SpineAnimationState *s = llge_as(h, K_SPINE_STATE);
	if (s != NULL)
		s->time += delta;
}

void llge_SpineAnimationState_apply(void *h, void *skeleton)
{
	(void)h;
	(void)skeleton;
}

void llge_SpineAnimationState_setAnimation(void *h, void *animation, int loop, int normalize)
{
	SpineAnimationState *s = llge_as(h, K_SPINE_STATE);
	(void)normalize;
	if (s == NULL)
		return;
	s->animation = animation;
	s->loop = loop;
	s->time = 0;
}

/* Queued after the current one; with nothing playing it starts now. */
void llge_SpineAnimationState_addAnimation(void *h, void *animation, int loop, float delay)
{
	SpineAnimationState *s = llge_as(h, K_SPINE_STATE);
	(void)delay;
	if (s != NULL && s->animation == NULL)
		llge_SpineAnimationState_setAnimation(h, animation, loop, 0);
}

/* Events fired since the last call; animations of this stand-in have no events. */
int llge_SpineAnimationState_getSpineEventIndices(void *h, int *indices, int limit)
{
	(void)h;
	(void)indices;
	(void)limit;
	return 0;
}

int llge_SpineAnimationState_getSpineEventsLimit(void *h)
{
	(void)h;
	return SPINE_EVENTS_LIMIT;
}

void llge_SpineAnimationState_dispose(void *h)
{
	SpineAnimationState *s = llge_as(h, K_SPINE_STATE);
	if (s == NULL)
		return;
	s->kind = 0;
	free(s);
}
