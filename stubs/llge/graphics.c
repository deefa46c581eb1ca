/* Stands in for the renderer of the native library "llge" (OpenGL ES graphics facade, uniforms,
 * 2D batcher, textures and render targets). Nothing is drawn: textures and targets keep the
 * sizes, formats and ids they are given, a clear fills the bound surface with the clear colour
 * and GetPixels hands those pixels back; the batcher counts the vertices and triangles it is
 * given between executes. */
#include "llge_stub.h"

/* ---- textures ---- */

static unsigned int next_texture_id = 0;

Texture *llge_new_texture(void)
{
	Texture *t = llge_new(sizeof(Texture), K_TEXTURE);
	t->id = __atomic_add_fetch(&next_texture_id, 1, __ATOMIC_RELAXED);
	return t;
}

unsigned int llge_Texture_getId(void *h)
{
	Texture *t = llge_as(h, K_TEXTURE);
	return t == NULL ? 0 : t->id;
}

/* Separate alpha planes come only from compressed ETC1 pairs, which the stand-in never makes. */
unsigned int llge_Texture_getAlphaId(void *h)
{
	(void)h;
	return 0;
}

void *llge_Texture_getTextureInstance(void *h)
{
	return h;
}

TextureImage2d *llge_new_texture_image(int generateMipmaps, int useFilter)
{
	TextureImage2d *t = llge_new(sizeof(TextureImage2d), K_TEXTURE_IMAGE);
	t->texture = llge_new_texture();
	t->generateMipmaps = generateMipmaps;
	t->useFilter = useFilter;
	return t;
}

/* Records the size an image was loaded with (content loading and the textures manager). */
void llge_texture_image_set(TextureImage2d *t, int width, int height, int format)
{
	t->width = width;
	t->height = height;
	t->format = format;
	t->created = 1;
	t->texture->width = width;
	t->texture->height = height;
}

void *llge_TextureImage2d_getTexture(void *h)
{
	TextureImage2d *t = llge_as(h, K_TEXTURE_IMAGE);
	return t == NULL ? NULL : t->texture;
}

void llge_TextureImage2d_LoadPixels(void *h, int width, int height, int format, void *pixels)
{
	TextureImage2d *t = llge_as(h, K_TEXTURE_IMAGE);
	(void)pixels;
	if (t != NULL)
		llge_texture_image_set(t, width, height, format);
}

void llge_TextureImage2d_create(void *h)
{
	TextureImage2d *t = llge_as(h, K_TEXTURE_IMAGE);
	if (t != NULL)
		t->created = 1;
}

void llge_TextureImage2d_cleanup(void *h)
{
	TextureImage2d *t = llge_as(h, K_TEXTURE_IMAGE);
	if (t != NULL)
		t->created = 0;
}

void llge_TextureImage2d_dispose(void *h)
{
	TextureImage2d *t = llge_as(h, K_TEXTURE_IMAGE);
	if (t == NULL)
		return;
	t->kind = 0;
	t->texture->kind = 0;
	free(t->texture);
	free(t->name);
	free(t);
}

/* Atlas pages are never built, so no image is an atlas entry. */
llge_bool llge_TextureImage2d_isAtlasEntry(void *h)
{
	(void)h;
	return 0;
}

/* ---- render targets ---- */

typedef struct
{
	int kind;
	Texture *texture;
	int width;
	int height;
	uint32_t *pixels;
} RenderTarget2d;

void *llge_RenderTarget2d_getRenderTargetInstance(void *h)
{
	return llge_as(h, K_RENDER_TARGET);
}

void *llge_RenderTarget2d_getTexture(void *h)
{
	RenderTarget2d *r = llge_as(h, K_RENDER_TARGET);
	return r == NULL ? NULL : r->texture;
}

void llge_RenderTarget2d_create(void *h, int width, int height)
{
	RenderTarget2d *r = llge_as(h, K_RENDER_TARGET);
	if (r == NULL)
		return;
	if (width < 0)
		width = 0;
	if (height < 0)
		height = 0;
	free(r->pixels);
	r->pixels = calloc((size_t)width * (size_t)height + 1, sizeof(uint32_t));
	r->width = width;
	r->height = height;
	r->texture->width = width;
	r->texture->height = height;
}

void llge_RenderTarget2d_cleanup(void *h)
{
	RenderTarget2d *r = llge_as(h, K_RENDER_TARGET);
	if (r == NULL)
		return;
	free(r->pixels);
	r->pixels = NULL;
}

void llge_RenderTarget2d_dispose(void *h)
{
	RenderTarget2d *r = llge_as(h, K_RENDER_TARGET);
	if (r == NULL)
		return;
	free(r->pixels);
	r->texture->kind = 0;
	free(r->texture);
	r->kind = 0;
	free(r);
}

/* ---- uniforms ---- */

typedef struct
{
	int kind;
	float time;
	void *texture;
	void *lightmap;
	float projection[16];
	float fogStart;
	float fogDensity;
	float fogScale;
	float fogColor[3];
} UniformsFacade;

void llge_UniformsFacade_resetSamplers(void *h)
{
	UniformsFacade *u = llge_as(h, K_UNIFORMS);
	if (u != NULL)
		u->texture = u->lightmap = NULL;
}

void llge_UniformsFacade_setTime(void *h, float value)
{
	UniformsFacade *u = llge_as(h, K_UNIFORMS);
	if (u != NULL)
		u->time = value;
}

void llge_UniformsFacade_setTexture(void *h, void *texture)
{
	UniformsFacade *u = llge_as(h, K_UNIFORMS);
	if (u != NULL)
		u->texture = texture;
}

void llge_UniformsFacade_setLightMap(void *h, void *texture)
{
	UniformsFacade *u = llge_as(h, K_UNIFORMS);
	if (u != NULL)
		u->lightmap = texture;
}

void llge_UniformsFacade_setProjection(void *h, const float *floatMatrix)
{
	UniformsFacade *u = llge_as(h, K_UNIFORMS);
	if (u != NULL && floatMatrix != NULL)
		memcpy(u->projection, floatMatrix, sizeof(u->projection));
}

void llge_UniformsFacade_setFogStart(void *h, float value)
{
	UniformsFacade *u = llge_as(h, K_UNIFORMS);
	if (u != NULL)
		u->fogStart = value;
}

void llge_UniformsFacade_setFogDensity(void *h, float value)
{
	UniformsFacade *u = llge_as(h, K_UNIFORMS);
	if (u != NULL)
		u->fogDensity = value;
}

void llge_UniformsFacade_setFogScale(void *h, float value)
{
	UniformsFacade *u = llge_as(h, K_UNIFORMS);
	if (u != NULL)
		u->fogScale = value;
}

void llge_UniformsFacade_setFogColor(void *h, float r, float g, float b)
{
	UniformsFacade *u = llge_as(h, K_UNIFORMS);
	if (u == NULL)
		return;
	u->fogColor[0] = r;
	u->fogColor[1] = g;
	u->fogColor[2] = b;
}

/* ---- graphics facade ---- */

typedef struct
{
	int kind;
	UniformsFacade *uniforms;
	int viewportWidth;
	int viewportHeight;
	uint32_t *backBuffer;
	int backWidth;
	int backHeight;
	RenderTarget2d *target;
	unsigned int clearColor;
	float clearDepth;
	int blendMode;
	int drawCalls;
} GraphicsFacade;

void *llge_GraphicsFacade_getUniforms(void *h)
{
	GraphicsFacade *g = llge_as(h, K_GRAPHICS_FACADE);
	return g == NULL ? NULL : g->uniforms;
}

void llge_GraphicsFacade_create(void *h)
{
	(void)h;
}

void llge_GraphicsFacade_cleanup(void *h)
{
	GraphicsFacade *g = llge_as(h, K_GRAPHICS_FACADE);
	if (g == NULL)
		return;
	free(g->backBuffer);
	g->backBuffer = NULL;
	g->backWidth = g->backHeight = 0;
}

/* With no target bound the viewport is the screen, so it also sizes the back buffer. */
void llge_GraphicsFacade_viewport(void *h, int width, int height)
{
	GraphicsFacade *g = llge_as(h, K_GRAPHICS_FACADE);
	if (g == NULL)
		return;
	g->viewportWidth = width;
	g->viewportHeight = height;
	if (g->target == NULL && width >= 0 && height >= 0 && (width != g->backWidth || height != g->backHeight || g->backBuffer == NULL))
	{
		free(g->backBuffer);
		g->backBuffer = calloc((size_t)width * (size_t)height + 1, sizeof(uint32_t));
		g->backWidth = width;
		g->backHeight = height;
	}
}

void llge_GraphicsFacade_setRenderTarget(void *h, void *renderTarget)
{
	GraphicsFacade *g = llge_as(h, K_GRAPHICS_FACADE);
	if (g != NULL)
		g->target = llge_as(renderTarget, K_RENDER_TARGET);
}

void llge_GraphicsFacade_setClearState(void *h, unsigned int color, float depth)
{
	GraphicsFacade *g = llge_as(h, K_GRAPHICS_FACADE);
	if (g == NULL)
		return;
	g->clearColor = color;
	g->clearDepth = depth;
}

/* The surface drawn to: the bound target, else the back buffer. */
static uint32_t *surface(GraphicsFacade *g, int *width, int *height)
{
	if (g->target != NULL)
	{
		*width = g->target->width;
		*height = g->target->height;
		return g->target->pixels;
	}
	*width = g->backWidth;
	*height = g->backHeight;
	return g->backBuffer;
}

void llge_GraphicsFacade_clear(void *h)
{
	GraphicsFacade *g = llge_as(h, K_GRAPHICS_FACADE);
	int width, height;
	uint32_t *pixels;
	size_t i, n;
	if (g == NULL)
		return;
	pixels = surface(g, &width, &height);
	if (pixels == NULL)
		return;
	n = (size_t)width * (size_t)height;
	for (i = 0; i < n; i++)
		pixels[i] = g->clearColor;
}

/* Only depth is cleared, and the stand-in keeps no depth buffer. */
void llge_GraphicsFacade_clearDepth(void *h)
{
	(void)h;
}

void llge_GraphicsFacade_setBlendMode(void *h, int blendMode)
{
	GraphicsFacade *g = llge_as(h, K_GRAPHICS_FACADE);
	if (g != NULL)
		g->blendMode = blendMode;
}

/* Draws are counted as draw calls; no pixels are rasterised. */
void llge_GraphicsFacade_draw(void *h, int effect, int format, void *vertices, int primitivesCount)
{
	GraphicsFacade *g = llge_as(h, K_GRAPHICS_FACADE);
	(void)effect;
	(void)format;
	(void)vertices;
	if (g != NULL && primitivesCount > 0)
		g->drawCalls++;
}

void llge_GraphicsFacade_drawEdges(void *h, int effect, int format, void *vertices, int primitivesCount)
{
	llge_GraphicsFacade_draw(h, effect, format, vertices, primitivesCount);
}

void llge_GraphicsFacade_drawElements(void *h, int effect, int format, void *vertices, void *indices, int primitivesCount)
{
	(void)indices;
	llge_GraphicsFacade_draw(h, effect, format, vertices, primitivesCount);
}

void llge_GraphicsFacade_setEffectConstantFloat(void *h, int effect, const char *name, float value)
{
	(void)h;
	(void)effect;
	(void)name;
	(void)value;
}

void llge_GraphicsFacade_resetDrawCallsCounter(void *h)
{
	GraphicsFacade *g = llge_as(h, K_GRAPHICS_FACADE);
	if (g != NULL)
		g->drawCalls = 0;
}

int llge_GraphicsFacade_getDrawCallsCounterValue(void *h)
{
	GraphicsFacade *g = llge_as(h, K_GRAPHICS_FACADE);
	return g == NULL ? 0 : g->drawCalls;
}

/* Only the uncompressed formats (TFRgba8888, TFRgb888, TFRgba4444) are supported. */
llge_bool llge_GraphicsFacade_isTextureFormatSupported(void *h, int format)
{
	(void)h;
	return format >= 0 && format <= 2;
}

/* Copies the bound surface as 4-byte pixels; inverse gives the rows bottom-up. */
void llge_GraphicsFacade_getPixels(void *h, void *destination, int inverse)
{
	GraphicsFacade *g = llge_as(h, K_GRAPHICS_FACADE);
	int width, height, y;
	uint32_t *pixels;
	uint32_t *out = destination;
	if (g == NULL || out == NULL)
		return;
	pixels = surface(g, &width, &height);
	for (y = 0; y < height; y++)
	{
		uint32_t *row = out + (size_t)y * (size_t)width;
		int from = inverse ? height - 1 - y : y;
		if (pixels == NULL)
			memset(row, 0, sizeof(uint32_t) * (size_t)width);
		else
			memcpy(row, pixels + (size_t)from * (size_t)width, sizeof(uint32_t) * (size_t)width);
	}
}

/* ---- graphics factory ---- */

typedef struct
{
	int kind;
} GraphicsFactory;

void *createGraphicsFactory(void)
{
	return llge_new(sizeof(GraphicsFactory), K_GRAPHICS_FACTORY);
}

void *llge_GraphicsFactory_createGraphicsFacade(void *h)
{
	GraphicsFacade *g = llge_new(sizeof(GraphicsFacade), K_GRAPHICS_FACADE);
	(void)h;
	g->uniforms = llge_new(sizeof(UniformsFacade), K_UNIFORMS);
	return g;
}

void *llge_GraphicsFactory_createTextureImage2d(void *h, int generateMipmaps, int useFilter)
{
	(void)h;
	return llge_new_texture_image(generateMipmaps, useFilter);
}

void *llge_GraphicsFactory_createRenderTarget2d(void *h)
{
	RenderTarget2d *r = llge_new(sizeof(RenderTarget2d), K_RENDER_TARGET);
	(void)h;
	r->texture = llge_new_texture();
	return r;
}

/* The graphics config (mipmaps, filters, post effects) only tunes real GL state. */
void llge_GraphicsFactory_setupGraphics(void *h, const void *graphicsConfig)
{
	(void)h;
	(void)graphicsConfig;
}

/* ---- 2D batcher ---- */

typedef struct
{
	int kind;
	int lightingMode;
	int batcherMode;
	unsigned int toneMap;
	unsigned char mask;
	int verticesCount;
	int primitivesCount;
	int renderedVerticesCount;
	int renderedPrimitivesCount;
} Batch2d;

/* As the wrappers' BatcherConfig lays it out. */
typedef struct
{
	int effect;
	int blendMode;
	const void *vertices;
	int verticesCount;
	const void *indices;
	int indicesCount;
	int colorScale;
	void *texture;
} BatcherConfig;

/* Indexed triangles: every three indices are one primitive. */
static void count_draw(void *h, int verticesCount, int indicesCount)
{
	Batch2d *b = llge_as(h, K_BATCH2D);
	if (b == NULL)
		return;
	b->verticesCount += verticesCount;
	b->primitivesCount += indicesCount / 3;
}

void *createBatch2d(void)
{
	return llge_new(sizeof(Batch2d), K_BATCH2D);
}

void llge_Batch2d_setLightingMode(void *h, int mode)
{
	Batch2d *b = llge_as(h, K_BATCH2D);
	if (b != NULL)
		b->lightingMode = mode;
}

void llge_Batch2d_addProjection(void *h, const float *floatMatrix)
{
	(void)h;
	(void)floatMatrix;
}

void llge_Batch2d_setupLighting(void *h, const void *lightingConfig)
{
	(void)h;
	(void)lightingConfig;
}

void llge_Batch2d_startBatch(void *h)
{
	(void)h;
}

void llge_Batch2d_finishBatch(void *h)
{
	(void)h;
}

void llge_Batch2d_setToneMap(void *h, unsigned int tonemapId)
{
	Batch2d *b = llge_as(h, K_BATCH2D);
	if (b != NULL)
		b->toneMap = tonemapId;
}

void llge_Batch2d_draw(void *h, const void *batcherConfig, const void *texturesConfig)
{
	const BatcherConfig *c = batcherConfig;
	(void)texturesConfig;
	if (c != NULL)
		count_draw(h, c->verticesCount, c->indicesCount);
}

void llge_Batch2d_drawSolid(void *h, int z, void *texture, unsigned int lightmapId, const void *vertices, int verticesCount,
	const void *indices, int indicesCount, unsigned char colorScale)
{
	(void)z;
	(void)texture;
	(void)lightmapId;
	(void)vertices;
	(void)indices;
	(void)colorScale;
	count_draw(h, verticesCount, indicesCount);
}

void llge_Batch2d_drawMask(void *h, unsigned char mask, const void *vertices, int verticesCount, const void *indices, int indicesCount)
{
	(void)mask;
	(void)vertices;
	(void)indices;
	count_draw(h, verticesCount, indicesCount);
}

void llge_Batch2d_setMask(void *h, unsigned char mask)
{
	Batch2d *b = llge_as(h, K_BATCH2D);
	if (b != NULL)
		b->mask = mask;
}

/* What was drawn since the last execute is what this execute renders. */
void llge_Batch2d_execute(void *h, int usePostProcess)
{
	Batch2d *b = llge_as(h, K_BATCH2D);
	(void)usePostProcess;
	if (b == NULL)
		return;
	b->renderedVerticesCount = b->verticesCount;
	b->renderedPrimitivesCount = b->primitivesCount;
	b->verticesCount = b->primitivesCount = 0;
}

void llge_Batch2d_setBatcherMode(void *h, int mode)
{
	Batch2d *b = llge_as(h, K_BATCH2D);
	if (b != NULL)
		b->batcherMode = mode;
}

int llge_Batch2d_getRenderedVerticesCount(void *h)
{
	Batch2d *b = llge_as(h, K_BATCH2D);
	return b == NULL ? 0 : b->renderedVerticesCount;
}

int llge_Batch2d_getRenderedPrimitivesCount(void *h)
{
	Batch2d *b = llge_as(h, K_BATCH2D);
	return b == NULL ? 0 : b->renderedPrimitivesCount;
}
