/* Stands in for the Spine runtime of the native library "llge" (skeleton data, skeletons, skins,
 * animation state). The stand-in parses no atlas; of the skeleton JSON it reads the events and
 * the animations, each with its duration (the largest key time in it) and its event keys. A
 * resource loaded with skeleton JSON is valid and holds exactly its default skin ("default"); it
 * has no bones, so that count is 0. A skeleton keeps the transform and colour it is given and its
 * bounds are the transform's position; an animation state keeps its time, which update advances,
 * and the animation it is set to, and apply reports the events and completions it passes. */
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

/* ---- skeleton JSON: a small reader of objects, arrays, strings, numbers, true, false, null ---- */

enum { J_NULL, J_BOOL, J_NUMBER, J_STRING, J_ARRAY, J_OBJECT };

typedef struct JsonValue
{
	int type;
	char *key;
	char *string;
	double number;
	struct JsonValue *child;
	struct JsonValue *next;
} JsonValue;

static void json_free(JsonValue *v)
{
	while (v != NULL)
	{
		JsonValue *next = v->next;
		json_free(v->child);
		free(v->key);
		free(v->string);
		free(v);
		v = next;
	}
}

static void json_skip(const char **p)
{
	while (**p == ' ' || **p == '\t' || **p == '\n' || **p == '\r')
		(*p)++;
}

static int json_hex(const char *s)
{
	int i, v = 0;
	for (i = 0; i < 4; i++)
	{
		char c = s[i];
		v <<= 4;
		if (c >= '0' && c <= '9')
			v |= c - '0';
		else if (c >= 'a' && c <= 'f')
			v |= c - 'a' + 10;
		else if (c >= 'A' && c <= 'F')
			v |= c - 'A' + 10;
		else
			return -1;
	}
	return v;
}

/* A string at *p (its opening quote) with its escapes undone, in UTF-8; NULL if malformed. */
static char *json_string(const char **p)
{
	const char *s = *p + 1, *end = s;
	char *out, *o;
	while (*end != '"' && *end != 0)
		end += *end == '\\' && end[1] != 0 ? 2 : 1;
	out = o = malloc((size_t)(end - s) + 1);
	if (out == NULL)
		abort();
	while (*s != '"')
	{
		if (*s == 0)
		{
			free(out);
			return NULL;
		}
		if (*s != '\\')
		{
			*o++ = *s++;
			continue;
		}
		s++;
		switch (*s++)
		{
		case '"': *o++ = '"'; break;
		case '\\': *o++ = '\\'; break;
		case '/': *o++ = '/'; break;
		case 'b': *o++ = '\b'; break;
		case 'f': *o++ = '\f'; break;
		case 'n': *o++ = '\n'; break;
		case 'r': *o++ = '\r'; break;
		case 't': *o++ = '\t'; break;
		case 'u':
		{
			long c = json_hex(s);
			if (c < 0)
			{
				free(out);
				return NULL;
			}
			s += 4;
			if (c >= 0xd800 && c < 0xdc00 && s[0] == '\\' && s[1] == 'u' && json_hex(s + 2) >= 0xdc00 && json_hex(s + 2) < 0xe000)
			{
				c = 0x10000 + ((c - 0xd800) << 10) + (json_hex(s + 2) - 0xdc00);
				s += 6;
			}
			if (c < 0x80)
				*o++ = (char)c;
			else if (c < 0x800)
			{
				*o++ = (char)(0xc0 | (c >> 6));
				*o++ = (char)(0x80 | (c & 0x3f));
			}
			else if (c < 0x10000)
			{
				*o++ = (char)(0xe0 | (c >> 12));
				*o++ = (char)(0x80 | ((c >> 6) & 0x3f));
				*o++ = (char)(0x80 | (c & 0x3f));
			}
			else
			{
				*o++ = (char)(0xf0 | (c >> 18));
				*o++ = (char)(0x80 | ((c >> 12) & 0x3f));
				*o++ = (char)(0x80 | ((c >> 6) & 0x3f));
				*o++ = (char)(0x80 | (c & 0x3f));
			}
			break;
		}
		default:
			free(out);
			return NULL;
		}
	}
	*o = 0;
	*p = s + 1;
	return out;
}

/* Digits are read by hand, so the number does not depend on the process's locale. */
static int json_number(const char **p, double *out)
{
	const char *s = *p;
	double mantissa = 0, scale = 1;
	int negative = *s == '-', digits = 0, exponent = 0, exponentNegative = 0;
	if (negative)
		s++;
	for (; *s >= '0' && *s <= '9'; s++, digits++)
		mantissa = mantissa * 10 + (*s - '0');
	if (*s == '.')
		for (s++; *s >= '0' && *s <= '9'; s++, digits++, exponent--)
			mantissa = mantissa * 10 + (*s - '0');
	if (digits == 0)
		return 0;
	if (*s == 'e' || *s == 'E')
	{
		int e = 0;
		s++;
		if (*s == '+' || *s == '-')
			exponentNegative = *s++ == '-';
		if (*s < '0' || *s > '9')
			return 0;
		for (; *s >= '0' && *s <= '9'; s++)
			if (e < 1000)
				e = e * 10 + (*s - '0');
		exponent += exponentNegative ? -e : e;
	}
	for (; exponent > 0; exponent--)
		mantissa *= 10;
	for (; exponent < 0; exponent++)
		scale *= 10;
	*out = (negative ? -mantissa : mantissa) / scale;
	*p = s;
	return 1;
}

/* The value at *p, or NULL if the text is not JSON there. */
static JsonValue *json_value(const char **p)
{
	JsonValue *v = llge_new(sizeof(JsonValue), J_NULL), **tail = &v->child;
	json_skip(p);
	if (**p == '{' || **p == '[')
	{
		char close = **p == '{' ? '}' : ']';
		v->type = close == '}' ? J_OBJECT : J_ARRAY;
		(*p)++;
		json_skip(p);
		if (**p == close)
		{
			(*p)++;
			return v;
		}
		for (;;)
		{
			char *key = NULL;
			JsonValue *item;
			json_skip(p);
			if (v->type == J_OBJECT)
			{
				if (**p != '"' || (key = json_string(p)) == NULL)
					break;
				json_skip(p);
				if (**p != ':')
				{
					free(key);
					break;
				}
				(*p)++;
			}
			item = json_value(p);
			if (item == NULL)
			{
				free(key);
				break;
			}
			item->key = key;
			*tail = item;
			tail = &item->next;
			json_skip(p);
			if (**p == ',')
				(*p)++;
			else if (**p == close)
			{
				(*p)++;
				return v;
			}
			else
				break;
		}
	}
	else if (**p == '"')
	{
		v->type = J_STRING;
		if ((v->string = json_string(p)) != NULL)
			return v;
	}
	else if (strncmp(*p, "true", 4) == 0 || strncmp(*p, "false", 5) == 0)
	{
		v->type = J_BOOL;
		v->number = **p == 't';
		*p += **p == 't' ? 4 : 5;
		return v;
	}
	else if (strncmp(*p, "null", 4) == 0)
	{
		*p += 4;
		return v;
	}
	else
	{
		v->type = J_NUMBER;
		if (json_number(p, &v->number))
			return v;
	}
	json_free(v);
	return NULL;
}

/* The whole text as one value, or NULL if it is not JSON. */
static JsonValue *json_parse(const char *text)
{
	const char *p = text;
	JsonValue *v = json_value(&p);
	json_skip(&p);
	if (v != NULL && *p != 0)
	{
		json_free(v);
		return NULL;
	}
	return v;
}

static JsonValue *json_member(const JsonValue *v, const char *key)
{
	JsonValue *c;
	if (v == NULL || v->type != J_OBJECT)
		return NULL;
	for (c = v->child; c != NULL; c = c->next)
		if (strcmp(c->key, key) == 0)
			return c;
	return NULL;
}

static int json_count(const JsonValue *v)
{
	int n = 0;
	for (v = v == NULL ? NULL : v->child; v != NULL; v = v->next)
		n++;
	return n;
}

/* The largest number keyed "time" anywhere inside v, at least the given start. */
static double json_max_time(const JsonValue *v, double max)
{
	for (v = v->child; v != NULL; v = v->next)
	{
		if (v->key != NULL && v->type == J_NUMBER && strcmp(v->key, "time") == 0 && v->number > max)
			max = v->number;
		max = json_max_time(v, max);
	}
	return max;
}

/* ---- animations and events, read from the skeleton JSON ---- */

typedef struct
{
	int kind;
	char *name;
} SpineEvent;

typedef struct
{
	int kind;
	char *name;
	float time;
	int index;
} SpineAnimationEvent;

typedef struct
{
	int kind;
	char *name;
	float duration;
	SpineAnimationEvent *events;
	int eventsCount;
} SpineAnimation;

/* ---- resource ---- */

typedef struct
{
	int kind;
	int valid;
	SpineSkin *defaultSkin;
	SpineAnimation *animations;
	int animationsCount;
	SpineEvent *events;
	int eventsCount;
} SpineResource;

static const char *not_loaded_message = "skeleton data is not loaded";

static void free_data(SpineResource *r)
{
	int i, j;
	for (i = 0; i < r->animationsCount; i++)
	{
		for (j = 0; j < r->animations[i].eventsCount; j++)
		{
			r->animations[i].events[j].kind = 0;
			free(r->animations[i].events[j].name);
		}
		r->animations[i].kind = 0;
		free(r->animations[i].events);
		free(r->animations[i].name);
	}
	for (i = 0; i < r->eventsCount; i++)
	{
		r->events[i].kind = 0;
		free(r->events[i].name);
	}
	free(r->animations);
	free(r->events);
	r->animations = NULL;
	r->events = NULL;
	r->animationsCount = r->eventsCount = 0;
}

/* The names of the top-level events; the top-level animations with their durations and their
 * event keys ({"time", "name"}), each tied to the index of the event of that name (-1 if none). */
static void read_data(SpineResource *r, const JsonValue *root)
{
	const JsonValue *events = json_member(root, "events"), *animations = json_member(root, "animations"), *v, *e;
	int i, j, k;
	r->eventsCount = json_count(events);
	r->events = calloc((size_t)r->eventsCount + 1, sizeof(SpineEvent));
	r->animationsCount = json_count(animations);
	r->animations = calloc((size_t)r->animationsCount + 1, sizeof(SpineAnimation));
	if (r->events == NULL || r->animations == NULL)
		abort();
	for (i = 0, v = events == NULL ? NULL : events->child; v != NULL; v = v->next, i++)
	{
		r->events[i].kind = K_SPINE_EVENT;
		r->events[i].name = llge_strdup(v->key);
	}
	for (i = 0, v = animations == NULL ? NULL : animations->child; v != NULL; v = v->next, i++)
	{
		SpineAnimation *a = &r->animations[i];
		const JsonValue *keys = json_member(v, "events");
		a->kind = K_SPINE_ANIMATION;
		a->name = llge_strdup(v->key);
		a->duration = (float)json_max_time(v, 0);
		a->eventsCount = keys != NULL && keys->type == J_ARRAY ? json_count(keys) : 0;
		a->events = calloc((size_t)a->eventsCount + 1, sizeof(SpineAnimationEvent));
		if (a->events == NULL)
			abort();
		for (j = 0, e = a->eventsCount == 0 ? NULL : keys->child; e != NULL; e = e->next, j++)
		{
			const JsonValue *time = json_member(e, "time"), *name = json_member(e, "name");
			SpineAnimationEvent *ae = &a->events[j];
			ae->kind = K_SPINE_ANIMATION_EVENT;
			ae->name = llge_strdup(name != NULL && name->type == J_STRING ? name->string : "");
			ae->time = time != NULL && time->type == J_NUMBER ? (float)time->number : 0;
			ae->index = -1;
			for (k = 0; k < r->eventsCount && ae->index < 0; k++)
				if (strcmp(r->events[k].name, ae->name) == 0)
					ae->index = k;
		}
	}
}

void *createSpineResource(void)
{
	SpineResource *r = llge_new(sizeof(SpineResource), K_SPINE_RESOURCE);
	r->defaultSkin = new_skin("default");
	return r;
}

/* Valid once the skeleton text reads as a JSON object. */
static void load_resource(void *h, const char *atlasText, const char *jsonText)
{
	SpineResource *r = llge_as(h, K_SPINE_RESOURCE);
	JsonValue *root;
	if (r == NULL)
		return;
	free_data(r);
	root = atlasText != NULL && jsonText != NULL ? json_parse(jsonText) : NULL;
	r->valid = root != NULL && root->type == J_OBJECT;
	if (r->valid)
		read_data(r, root);
	json_free(root);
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
	SpineResource *r = llge_as(h, K_SPINE_RESOURCE);
	return r == NULL || !r->valid || i < 0 || i >= r->animationsCount ? NULL : &r->animations[i];
}

int llge_SpineResource_getSpineAnimationsCount(void *h)
{
	SpineResource *r = llge_as(h, K_SPINE_RESOURCE);
	return r == NULL || !r->valid ? 0 : r->animationsCount;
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
	SpineResource *r = llge_as(h, K_SPINE_RESOURCE);
	return r == NULL || !r->valid || i < 0 || i >= r->eventsCount ? NULL : &r->events[i];
}

int llge_SpineResource_getSpineEventsCount(void *h)
{
	SpineResource *r = llge_as(h, K_SPINE_RESOURCE);
	return r == NULL || !r->valid ? 0 : r->eventsCount;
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
	free_data(r);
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

/* ---- bones, never made by this stand-in; animations and events ---- */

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
	SpineAnimation *a = llge_as(h, K_SPINE_ANIMATION);
	return a == NULL ? NULL : a->name;
}

float llge_SpineAnimation_getDuration(void *h)
{
	SpineAnimation *a = llge_as(h, K_SPINE_ANIMATION);
	return a == NULL ? 0 : a->duration;
}

void *llge_SpineAnimation_getEvent(void *h, int i)
{
	SpineAnimation *a = llge_as(h, K_SPINE_ANIMATION);
	return a == NULL || i < 0 || i >= a->eventsCount ? NULL : &a->events[i];
}

int llge_SpineAnimation_getEventsCount(void *h)
{
	SpineAnimation *a = llge_as(h, K_SPINE_ANIMATION);
	return a == NULL ? 0 : a->eventsCount;
}

const char *llge_SpineAnimationEvent_getName(void *h)
{
	SpineAnimationEvent *e = llge_as(h, K_SPINE_ANIMATION_EVENT);
	return e == NULL ? NULL : e->name;
}

float llge_SpineAnimationEvent_getTime(void *h)
{
	SpineAnimationEvent *e = llge_as(h, K_SPINE_ANIMATION_EVENT);
	return e == NULL ? 0 : e->time;
}

const char *llge_SpineEvent_getName(void *h)
{
	SpineEvent *e = llge_as(h, K_SPINE_EVENT);
	return e == NULL ? NULL : e->name;
}

/* ---- animation state ---- */

enum { SPINE_EVENTS_LIMIT = 64 };

/* The markers the engine reads besides event indices (RenriNex.Platform.Spine.SpineAnimatuionEvent). */
enum { SPINE_ANIMATION_END = -1, SPINE_ANIMATION_COMPLETE = -2, SPINE_ANIMATION_START = -3 };

typedef struct
{
	int kind;
	float time;
	void *animation;
	int loop;
	float lastTime;
	int fired[SPINE_EVENTS_LIMIT];
	int firedCount;
	int reported;
} SpineAnimationState;

/* Events reported by an apply are dropped when the next one is recorded. */
static void record_event(SpineAnimationState *s, int index)
{
	if (s->reported)
		s->firedCount = s->reported = 0;
	if (s->firedCount < SPINE_EVENTS_LIMIT)
		s->fired[s->firedCount++] = index;
}

/* The event keys of the animation in (from, to]. */
static void record_keys(SpineAnimationState *s, const SpineAnimation *a, float from, float to)
{
	int i;
	for (i = 0; i < a->eventsCount; i++)
		if (a->events[i].index >= 0 && a->events[i].time > from && a->events[i].time <= to)
			record_event(s, a->events[i].index);
}

/* x modulo d with the sign of x, as fmodf gives it. */
static float wrap_time(float x, float d)
{
	return x - d * (float)(long long)(x / d);
}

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

/* With no bones nothing is posed; the event keys passed since the last apply are reported, and
 * the animation's completion: once at its end, or at every wrap of its duration when looping. */
void llge_SpineAnimationState_apply(void *h, void *skeleton)
{
	SpineAnimationState *s = llge_as(h, K_SPINE_STATE);
	SpineAnimation *a;
	(void)skeleton;
	if (s == NULL)
		return;
	if (s->reported)
		s->firedCount = s->reported = 0;
	a = llge_as(s->animation, K_SPINE_ANIMATION);
	if (a != NULL && s->loop && a->duration > 0)
	{
		float to = wrap_time(s->time, a->duration);
		float from = s->lastTime > 0 ? wrap_time(s->lastTime, a->duration) : s->lastTime;
		if (from > to)
		{
			record_keys(s, a, from, a->duration);
			record_keys(s, a, -1, to);
			record_event(s, SPINE_ANIMATION_COMPLETE);
		}
		else
			record_keys(s, a, from, to);
	}
	else if (a != NULL)
	{
		record_keys(s, a, s->lastTime, s->time < a->duration ? s->time : a->duration);
		if (s->lastTime < a->duration && s->time >= a->duration)
			record_event(s, SPINE_ANIMATION_COMPLETE);
	}
	s->lastTime = s->time;
	s->reported = 1;
}

/* Ends the animation playing and starts the new one from time 0. */
void llge_SpineAnimationState_setAnimation(void *h, void *animation, int loop, int normalize)
{
	SpineAnimationState *s = llge_as(h, K_SPINE_STATE);
	(void)normalize;
	if (s == NULL)
		return;
	if (s->animation != NULL)
		record_event(s, SPINE_ANIMATION_END);
	s->animation = animation;
	s->loop = loop;
	s->time = 0;
	s->lastTime = -1;
	if (animation != NULL)
		record_event(s, SPINE_ANIMATION_START);
}

/* Queued after the current one; with nothing playing it starts now. */
void llge_SpineAnimationState_addAnimation(void *h, void *animation, int loop, float delay)
{
	SpineAnimationState *s = llge_as(h, K_SPINE_STATE);
	(void)delay;
	if (s != NULL && s->animation == NULL)
		llge_SpineAnimationState_setAnimation(h, animation, loop, 0);
}

/* The events the last apply reported and those recorded since (animations ended and started):
 * indices of the skeleton's events, or the negative markers. Reading does not consume them. */
int llge_SpineAnimationState_getSpineEventIndices(void *h, int *indices, int limit)
{
	SpineAnimationState *s = llge_as(h, K_SPINE_STATE);
	int n;
	if (s == NULL || indices == NULL)
		return 0;
	n = s->firedCount < limit ? s->firedCount : limit;
	if (n > 0)
		memcpy(indices, s->fired, sizeof(int) * (size_t)n);
	return n;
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
