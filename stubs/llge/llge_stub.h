/* Stands in for the native library "llge" (the engine's OpenGL renderer, content loader, spine
 * runtime, Box2D physics, terrain and triangulation): the shared handle and buffer helpers of
 * the plain C stand-in that the wrappers in RenriNexOpenGL/src/llge bind through [DllImport("llge")].
 *
 * Marshalling as the wrappers declare it: handles are pointers; a C# bool parameter without
 * MarshalAs is a 4-byte int; a bool return marked [return: MarshalAs(UnmanagedType.I1)] is one
 * byte (llge_bool); strings arrive as UTF-8 char* that is freed after the call, so kept strings
 * are copied; blittable structs arrive by pointer; vertices2f is an array of float x, y pairs. */
#ifndef LLGE_STUB_H
#define LLGE_STUB_H

#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef unsigned char llge_bool;

/* Every object starts with its kind, so a handle given back to the library can be checked. */
enum llge_kind
{
	K_BATCH2D = 1, K_GRAPHICS_FACTORY, K_GRAPHICS_FACADE, K_UNIFORMS, K_TEXTURE, K_TEXTURE_IMAGE,
	K_RENDER_TARGET, K_CONTENT_MANAGER, K_ATLAS_MAP, K_TEXTURES_MANAGER, K_CONTENT_PROVIDER,
	K_SPINE_RESOURCE, K_SPINE_SKIN, K_SPINE_DYNAMIC_SKIN, K_SPINE_SKELETON, K_SPINE_STATE_DATA,
	K_SPINE_STATE, K_PHYSICAL_FACTORY, K_PHYSICAL_SHAPE, K_PHYSICAL_WORLD, K_PHYSICAL_BODY,
	K_PHYSICAL_FIXTURE, K_PHYSICAL_JOINT, K_CONTACT_ITERATOR, K_GEOMETRY_FACTORY, K_TERRAIN_CLIPPER,
	K_P2T, K_MESHES_RESULT, K_TERRAIN_FACTORY, K_STRIPE_BUILDER, K_TERRAIN_CONFIG, K_NAV_MESH,
	K_PATH_MESH, K_NAV_PATH, K_NAV_MESH_CONFIG, K_SPINE_ANIMATION, K_SPINE_EVENT, K_SPINE_ANIMATION_EVENT
};

/* A new zeroed object of the given size whose first int is its kind; calloc gives every live
 * object its own non-zero address. */
static inline void *llge_new(size_t size, int kind)
{
	int *o = (int *)calloc(1, size);
	if (o == NULL)
		abort();
	*o = kind;
	return o;
}

/* The object behind a handle if it is of the given kind, otherwise NULL. */
static inline void *llge_as(void *handle, int kind)
{
	if (handle == NULL || *(int *)handle != kind)
		return NULL;
	return handle;
}

static inline char *llge_strdup(const char *s)
{
	size_t n = s == NULL ? 0 : strlen(s);
	char *r = (char *)malloc(n + 1);
	if (r == NULL)
		abort();
	if (n > 0)
		memcpy(r, s, n);
	r[n] = 0;
	return r;
}

/* A growable array of float pairs (polygons, contours, triangles). */
typedef struct
{
	float *xy;
	int count;
	int capacity;
} llge_points;

static inline void llge_points_add(llge_points *p, const float *xy, int count)
{
	if (count <= 0 || xy == NULL)
		return;
	if (p->count + count > p->capacity)
	{
		int cap = p->capacity == 0 ? 16 : p->capacity;
		while (cap < p->count + count)
			cap *= 2;
		p->xy = (float *)realloc(p->xy, sizeof(float) * 2 * (size_t)cap);
		if (p->xy == NULL)
			abort();
		p->capacity = cap;
	}
	memcpy(p->xy + 2 * p->count, xy, sizeof(float) * 2 * (size_t)count);
	p->count += count;
}

static inline void llge_points_clear(llge_points *p)
{
	p->count = 0;
}

static inline void llge_points_free(llge_points *p)
{
	free(p->xy);
	p->xy = NULL;
	p->count = p->capacity = 0;
}

/* Textures, shared by the graphics and content parts (graphics.c). */
typedef struct
{
	int kind;
	unsigned int id;
	int width;
	int height;
} Texture;

typedef struct
{
	int kind;
	Texture *texture;
	int generateMipmaps;
	int useFilter;
	int width;
	int height;
	int format;
	int created;
	char *name;
} TextureImage2d;

#define LLGE_INTERNAL __attribute__((visibility("hidden")))

LLGE_INTERNAL Texture *llge_new_texture(void);
LLGE_INTERNAL TextureImage2d *llge_new_texture_image(int generateMipmaps, int useFilter);
LLGE_INTERNAL void llge_texture_image_set(TextureImage2d *t, int width, int height, int format);

#endif
